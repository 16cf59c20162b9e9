/*
 * Extends clsDeviceInfoEX283R2 with a three-state pre-registration flag and maps the full device
 * record to the web service's cDeviceInfoEX29 type and back. ConvertToWebIF fills a new web object
 * by copying every inherited property, converts nested IDs and choices through their own
 * ConvertToWebIF, and then adds the flag. SetFromWebIF lets the ancestor fill its fields from the
 * same object before reading the flag. The two input checks run the ancestor check and then
 * CheckValueRange, which throws for a flag outside -1, 0 and 1. The methods hide rather than
 * override the ancestor's, so the static type of the reference decides which version runs.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// Binary serialization of this class includes _PreRegist and requires every ancestor class to
    /// be serializable too.
    /// </summary>
    [Serializable]
    public class clsDeviceInfoEX29:clsDeviceInfoEX283R2,ICSRCTask 
    {
        #region Fields

        /// <summary>
        /// 事前登録区分_フィールド
        /// </summary>
        private SByte _PreRegist;
        #endregion

        #region Constractor

        public clsDeviceInfoEX29()
        {
            // -1 marks the flag as not set; it is one of the three values CheckValueRange accepts,
            // so a new object passes that check without any caller setting the flag.
            _PreRegist = -1;
        }

        /// <summary>
        /// Passes the identifiers and the product ID to the base constructor, then applies the same
        /// -1 default.
        /// </summary>
        public clsDeviceInfoEX29(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, string productID)
            :base( id,  center,  comserver,  customer,  productID)
        {
            _PreRegist = -1;
        }

        /// <summary>
        /// Numeric device-type variant of the constructor, with the same -1 default.
        /// </summary>
        public clsDeviceInfoEX29(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, Int32 deviceType)
            :base(id, center, comserver, customer, deviceType)
        {
             _PreRegist = -1;
        }




        #endregion

        #region Property

        /// <summary>
        /// 事前登録区分_プロパティ
        /// </summary>
        public SByte PreRegist
        {
            // Any sbyte is accepted here; values other than -1, 0 and 1 are rejected only when
            // CheckValueRange runs.
            set{ _PreRegist = value;}
            get {return _PreRegist; }
        }
        #endregion

        #region Public Method

        /// <summary>
        ///  WebServiceIF変換
        /// @date 2012/7/24 TR-SDD-20120612-002指摘対応
        /// </summary>
        public object ConvertToWebIF()
        {
            // A new web object is built per call; the nested IDs below are converted only when
            // present, so a null one leaves the matching web field unassigned.
            WebServiceIF.cDeviceInfoEX29 objDeviceInfoEX29 = new WebServiceIF.cDeviceInfoEX29();

            //Name
            objDeviceInfoEX29.Name = Name;
            //RegisterDate
            objDeviceInfoEX29.RegisterDate = RegisterDate;
            //RegisterUserID
            objDeviceInfoEX29.RegisterUserID = RegisterUserID;
            //UpdateDate
            objDeviceInfoEX29.UpdateDate = UpdateDate;
            //UpdateUserID
            objDeviceInfoEX29.UpdateUserID = UpdateUserID;
            //ERPID
            objDeviceInfoEX29.ERPID = ERPID;
            //Memo
            objDeviceInfoEX29.Memo = Memo;

            //ID 
            objDeviceInfoEX29.ID = ID;
            //ProductID
            objDeviceInfoEX29.ProductID = ProductID;
            //PartsNumber
            objDeviceInfoEX29.PartsNumber = PartsNumber;
            //SerialNumber
            objDeviceInfoEX29.SerialNumber = SerialNumber;
            //ControllerID
            objDeviceInfoEX29.ControllerID = ControllerID;
            //PHSSerialNumber
            objDeviceInfoEX29.PHSSerialNumber = PHSSerialNumber;
            //ClosingDay
            objDeviceInfoEX29.ClosingDay = ClosingDay;
            //ModemName
            objDeviceInfoEX29.ModemName = ModemName;
            //MountDate
            objDeviceInfoEX29.MountDate = MountDate;
            //MountArea
            objDeviceInfoEX29.MountArea = MountArea;

            //DeviceType
            objDeviceInfoEX29.DeviceType = DeviceType;
            //FirstInitConnectionDate
            objDeviceInfoEX29.FirstInitConnectionDate = FirstInitConnectionDate;
            //LatestReceiveDate
            objDeviceInfoEX29.LatestReceiveDate = LatestReceiveDate;
            //LatestTotalCount
            objDeviceInfoEX29.LatestTotalCount = LatestTotalCount;
            //LatestTotalPrint
            objDeviceInfoEX29.LatestTotalPrint = LatestTotalPrint;
            //通信種別
            objDeviceInfoEX29.CommType = (WebServiceIF.eCommType)this.CommType;
            //機器電話番号
            objDeviceInfoEX29.DevicePhoneNumber = DevicePhoneNumber;
            //機器Email
            objDeviceInfoEX29.DeviceEmail = DeviceEmail;
            //暗号化区分
            objDeviceInfoEX29.Encryption = (WebServiceIF.eEncryption)this.Encryption;
            //タンデムグループ番号
            objDeviceInfoEX29.TandemGroupNumber = TandemGroupNumber;
            //タンデムペアシリアルNO
            objDeviceInfoEX29.TandemPairSerialNO = TandemPairSerialNO;
            //タンデム種別
            objDeviceInfoEX29.TandemType = this.TandemType;
            //機器セグメント
            objDeviceInfoEX29.Segment = Segment;

            // （Not null）設置先センターID
            if (Center != null)
                objDeviceInfoEX29.Center = (WebServiceIF.cCenterID)this.Center.ConvertToWebIF();

            // （Not null）管理COMサーバID
            if (ComServer != null)
                objDeviceInfoEX29.ComServer = (WebServiceIF.cComServerID)this.ComServer.ConvertToWebIF();

            // 親機器の場合は設置先お客様ID
            // 子機器の場合は親機器のお客様IDを設置
            if (Customer != null)
                objDeviceInfoEX29.Customer = (WebServiceIF.cCustomerID)this.Customer.ConvertToWebIF();

            //（Null可）部門ID
            if (CustomerDepartment != null)
                objDeviceInfoEX29.CustomerDepartment = (WebServiceIF.cDepartmentID)this.CustomerDepartment.ConvertToWebIF();

            //（Null可）販売店ID
            if (SalesOffice != null)
                objDeviceInfoEX29.SalesOffice = (WebServiceIF.cOfficeID)this.SalesOffice.ConvertToWebIF();

            //（Null可）サービス店ID
            if (ServiceOffice != null)
                objDeviceInfoEX29.ServiceOffice = (WebServiceIF.cOfficeID)this.ServiceOffice.ConvertToWebIF();

            // （Null可）担当SEID
            if (SE != null)
                objDeviceInfoEX29.SE = (WebServiceIF.cSEID)this.SE.ConvertToWebIF();

            // 機器選択肢情報
            if (Choices != null)
            {
                // GetLength(0) gives the element count of this one-dimensional array, so 2 choices
                // give a web array of 2 converted entries; a null entry throws
                // NullReferenceException at its ConvertToWebIF call.
                int Length = Choices.GetLength(0);

                // cChoiceInfo型の一次元配列を生成する。
                objDeviceInfoEX29.Choices = new WebServiceIF.cChoiceInfo[Length];
                for (int i = 0; i < Length; i++)
                {
                    // 配列に値をセット
                    objDeviceInfoEX29.Choices[i] = (WebServiceIF.cChoiceInfo)Choices[i].ConvertToWebIF();
                }
            }

            // DCA情報
            if (DCAInfo != null)
                objDeviceInfoEX29.DCAInfo = (WebServiceIF.cDeviceDCAInfo)this.DCAInfo.ConvertToWebIF();

            //クライアント支援対応
            objDeviceInfoEX29.CSRAConnected = CSRAConnected;

            //事前登録区分
            objDeviceInfoEX29.PreRegist = PreRegist;

            // 機器情報のセットを返す
            return objDeviceInfoEX29;
        }

        /// <summary>
        ///  WebServiceIF値セット
        /// @date 2012/7/24 TR-SDD-20120612-002指摘対応
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            //親クラスの値セット
            base.SetFromWebIF(objWebIF);

            // The ancestor has already read its fields from objWebIF; this cast throws
            // InvalidCastException if the object is not a cDeviceInfoEX29, after those fields were
            // changed.
            WebServiceIF.cDeviceInfoEX29 objDeviceInfoEX29 = (WebServiceIF.cDeviceInfoEX29)objWebIF;

            //事前登録区分
            PreRegist = objDeviceInfoEX29.PreRegist;
        }
      
       
        /// <summary>
        ///　登録時の入力項目チェック
        /// @date 2012/7/24 TR-SDD-20120612-002指摘対応
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            //親クラスチェック実行
            base.CheckInputItemForCreate();

            //値チェック
            CheckValueRange();

            // Returns true whenever it returns at all; an invalid PreRegist surfaces as the
            // exception from CheckValueRange, and the ancestor call's return value is not used.
            return true;

        }

        /// <summary>
        ///  設定時の入力項目チェック
        /// @date 2012/7/24 TR-SDD-20120612-002指摘対応
        /// </summary>
        public bool CheckInputItemForSet()
        {
            //親クラスチェック実行
            base.CheckInputItemForSet();

            //値チェック
            CheckValueRange();

            // Same pattern for the set-time check: ancestor check first, then the range check,
            // with failures reported by exception.
            return true;
        }

   
        /// <summary>
        ///  値範囲チェック
        /// @date 2012/7/24 TR-SDD-20120612-002指摘対応
        /// </summary>
        public bool CheckValueRange()
        {
            //親クラスチェック実行
            base.CheckValueRange();

            //事前登録区分 -1、0、1以外の場合、エラー
            if (PreRegist != -1 && PreRegist != 0 && PreRegist != 1)
            {
                // Example: PreRegist = 5 differs from -1, 0 and 1 and throws. The message is
                // ParamException04 followed by the runtime class name, so a clsDeviceInfoEX2100
                // instance that reaches this check through its base call reports
                // clsDeviceInfoEX2100.PreRegist.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".PreRegist");
            }

            // Reached only when both the ancestor range check and the flag check have passed
            // without throwing.
            return true;
        }
        #endregion
    }
}
