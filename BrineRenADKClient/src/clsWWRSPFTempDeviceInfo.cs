/*
 * Describes a provisionally registered device: identifiers, product data, ship date and two nested
 * objects, the organization and XMPP region information. ConvertToWebIF and SetFromWebIF copy
 * scalar fields directly and hand each non-null nested object to that class's own conversion, so
 * nested mapping rules live in those classes. CheckValueRange tests the length of each non-null
 * string, delegates to the nested objects' CheckValueRange, and requires XMPPSystemType to be
 * chosen. The create check also requires SerialNumber.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// WWRSPF仮登録済デバイス情報クラス
    /// </summary>
    [Serializable]
    public class clsWWRSPFTempDeviceInfo : ICSRCTask
    {

        /// <summary>
        /// Optional fields start null so their checks are skipped, but XMPPSystemType starts at
        /// NOTSELECTED, which both input checks reject until it is set.
        /// </summary>
        public clsWWRSPFTempDeviceInfo()
        {
            this.SerialNumber = null;
            this.MACAddress = null;
            this.OrganizationInfo = null;
            this.XMPPRegionInfo = null;
            this.XMPPSystemType = enumXMPPSystemType.NOTSELECTED;
            this.ProductCode = null;
            this.ProductName = null;
            this.CodeName = null;
            this.ModelCode = null;
            this.DestinationCode = null;
            // ShipDate is never validated; DateTime.MinValue is accepted.
            this.ShipDate = DateTime.MinValue;
        }

        #region プロパティ

        private string _SerialNumber;
        /// <summary>
        /// シリアルNo
        /// </summary>
        public string SerialNumber { get { return _SerialNumber; } set { _SerialNumber = value; } }

        private string _MACAddress;
        /// <summary>
        /// MACアドレス
        /// </summary>
        public string MACAddress { get { return _MACAddress; } set { _MACAddress = value; } }

        /// <summary>
        /// Optional; when null it is neither converted nor validated.
        /// </summary>
        private clsWWRSPFOrganizationInfo _OrganizationInfo;
        /// <summary>
        /// 団体代行ID情報
        /// </summary>
        public clsWWRSPFOrganizationInfo OrganizationInfo { get { return _OrganizationInfo; } set { _OrganizationInfo = value; } }

        private clsXMPPRegionInfo _XMPPRegionInfo;
        /// <summary>
        /// XMPP地域情報
        /// </summary>
        public clsXMPPRegionInfo XMPPRegionInfo { get { return _XMPPRegionInfo; } set { _XMPPRegionInfo = value; } }

        private enumXMPPSystemType _XMPPSystemType;
        /// <summary>
        /// XMPPシステム種類
        /// </summary>
        public enumXMPPSystemType XMPPSystemType { get { return _XMPPSystemType; } set { _XMPPSystemType = value; } }

        private string _ProductCode;
        /// <summary>
        /// 製品コード
        /// </summary>
        public string ProductCode { get { return _ProductCode; } set { _ProductCode = value; } }

        private string _ProductName;
        /// <summary>
        /// 製品名
        /// </summary>
        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }

        private string _CodeName;
        /// <summary>
        /// コード名
        /// </summary>
        public string CodeName { get { return _CodeName; } set { _CodeName = value; } }

        private string _ModelCode;
        /// <summary>
        /// モデルコード
        /// </summary>
        public string ModelCode { get { return _ModelCode; } set { _ModelCode = value; } }

        private string _DestinationCode;
        /// <summary>
        /// 仕向地コード
        /// </summary>
        public string DestinationCode { get { return _DestinationCode; } set { _DestinationCode = value; } }

        private DateTime _ShipDate;
        /// <summary>
        /// 出荷日
        /// </summary>
        public DateTime ShipDate { get { return _ShipDate; } set { _ShipDate = value; } }
        #endregion

        #region メソッド

        /// <summary>
        /// WebIFに渡す型に変換
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            cWWRSPFTempDeviceInfo obj = new cWWRSPFTempDeviceInfo();

            obj.SerialNumber = this.SerialNumber;
            obj.MACAddress = this.MACAddress;

            if (this.OrganizationInfo != null)
            {
                // ConvertToWebIF returns object, so the result is cast back to the interface type;
                // when OrganizationInfo is null the interface property is simply not assigned.
                obj.OrganizationInfo = (cWWRSPFOrganizationInfo)this.OrganizationInfo.ConvertToWebIF();
            }

            if (this.XMPPRegionInfo != null)
            {
                obj.XMPPRegionInfo = (cXMPPRegionInfo)this.XMPPRegionInfo.ConvertToWebIF();
            }
            // Enum mapped by numeric value, so NOTSELECTED is sent as whatever number it carries.
            obj.XMPPSystemType = (eXMPPSystemType)this.XMPPSystemType;

            obj.ProductCode = this.ProductCode;
            obj.ProductName = this.ProductName;
            obj.CodeName = this.CodeName;
            obj.ModelCode = this.ModelCode;
            obj.DestinationCode = this.DestinationCode;
            obj.ShipDate = this.ShipDate;

            return obj;
        }

        /// <summary>
        /// WebIFから渡された型からセットする
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws for other types; nested objects are rebuilt below only when the
            // source has them.
            cWWRSPFTempDeviceInfo obj = (cWWRSPFTempDeviceInfo)objWebIF;

            this.SerialNumber = obj.SerialNumber;
            this.MACAddress = obj.MACAddress;

            // A null nested source leaves this.OrganizationInfo untouched, so reusing an already
            // populated instance keeps its previous nested object.
            if (obj.OrganizationInfo != null)
            {
                // A new nested instance is created each time rather than filling the existing one.
                this.OrganizationInfo = new clsWWRSPFOrganizationInfo();
                this.OrganizationInfo.SetFromWebIF(obj.OrganizationInfo);
            }

            if (obj.XMPPRegionInfo != null)
            {
                this.XMPPRegionInfo = new clsXMPPRegionInfo();
                this.XMPPRegionInfo.SetFromWebIF(obj.XMPPRegionInfo);
            }
            this.XMPPSystemType = (enumXMPPSystemType)obj.XMPPSystemType;

            this.ProductCode = obj.ProductCode;
            this.ProductName = obj.ProductName;
            this.CodeName = obj.CodeName;
            this.ModelCode = obj.ModelCode;
            this.DestinationCode = obj.DestinationCode;
            this.ShipDate = obj.ShipDate;
        }

        /// <summary>
        /// 作成時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // Only create requires a serial number: null fails with ParamException05 and the type
            // name, while the set check accepts null.
            if (this.SerialNumber == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 項目の値をチェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 設定変更時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // 項目の値をチェック
            this.CheckValueRange();

            // Update skips the serial-number requirement and relies on CheckValueRange alone.
            return true;
        }

        /// <summary>
        /// セットされた項目の値の範囲をチェック
        /// </summary>
        public bool CheckValueRange()
        {
            //シリアルNo
            if (this.SerialNumber != null)
            {
                // 1 to 42 characters when present.
                if (this.SerialNumber.Length < 1 || this.SerialNumber.Length > 42)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".SerialNumber");
                }
            }
            //MACアドレス
            if (this.MACAddress != null)
            {
                // Only the length is tested: any 17-character string passes, whatever its
                // contents.
                if (this.MACAddress.Length != 17)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".MACAddress");
                }
            }
            //団体代行ID情報
            if (this.OrganizationInfo != null)
            {
                // Nested failures throw from the nested class, so the message carries its type
                // name, for example clsWWRSPFOrganizationInfo.ID.
                this.OrganizationInfo.CheckValueRange();
            }
            //XMPP地域情報
            if (this.XMPPRegionInfo != null)
            {
                this.XMPPRegionInfo.CheckValueRange();
            }
            //XMPPシステム種類
            if (this.XMPPSystemType == enumXMPPSystemType.NOTSELECTED)
            {
                // Required even for updates, unlike SerialNumber.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".XMPPSystemType");
            }
            //製品コード
            if (this.ProductCode != null)
            {
                // Exact lengths: ProductCode 7, ModelCode 4, DestinationCode 3; a 6- or
                // 8-character ProductCode throws.
                if (this.ProductCode.Length != 7)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ProductCode");
                }
            }
            //製品名
            if (this.ProductName != null)
            {
                // ProductName and CodeName accept 1 to 50 characters.
                if (this.ProductName.Length < 1 || this.ProductName.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ProductName");
                }
            }
            //コード名
            if (this.CodeName != null)
            {
                if (this.CodeName.Length < 1 || this.CodeName.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CodeName");
                }
            }
            //モデルコード
            if (this.ModelCode != null)
            {
                if (this.ModelCode.Length != 4)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ModelCode");
                }
            }
            //仕向地コード
            if (this.DestinationCode != null)
            {
                if (this.DestinationCode.Length != 3)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DestinationCode");
                }
            }
            // Checks run in declaration order and stop at the first failure, so a bad MACAddress
            // hides any later problem such as an unset XMPPSystemType.
            return true;
        }

        #endregion
    }
}
