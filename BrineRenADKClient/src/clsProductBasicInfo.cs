/*
 * Describes a product master record: identity strings, a device-type code, device-ID generation
 * data, a key byte array and an array of per-product remote-maintenance items. ConvertToWebIF
 * copies the scalar and array fields into WebServiceIF.cProductBasicInfo and converts each
 * maintenance item one by one. SetFromWebIF does the reverse and rebuilds the item array.
 * CheckInputItemForCreate applies only CheckValueRange, while CheckInputItemForSet also requires
 * ProductID. Manufacture, DIDeqSN, DeviceIDDigit and DESKey are copied but never range-checked.
 * All check failures throw BRAVOLIX_ParameterException.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 商品マスタ基本情報クラス
    /// </summary>
    [System.Serializable]
    public class clsProductBasicInfo : ICSRCTask
    {
        /// <summary>商品ID</summary>
        private string _ProductID;
        /// <summary>商品名</summary>
        private string _ProductName;        
        /// <summary>商品毎遠隔保守実行項目</summary>
        private clsProductItems[] _RemoteMaintenance;
        /// <summary>商品バージョン</summary>
        private string _Version;
        /// <summary>製作商</summary>
        private string _Manufacture;
        /// <summary>機器種別コード</summary>
        private int _KMIFCode;
        /// <summary>機器管理番号を固定にする</summary>
        private bool _DIDeqSN;
        /// <summary>デバイスID生成情報</summary>
        private string[] _MachineCode;
        /// <summary>デバイスIDの桁数</summary>
        private int _DeviceIDDigit;
        /// <summary>暗号化キー情報</summary>
        private sbyte[] _DESKey;

        /// <summary>コンストラクタ</summary>
        public clsProductBasicInfo()
        {
            // KMIFCode starts at -1, which CheckValueRange rejects. A record checked before a
            // non-negative KMIFCode is assigned therefore throws on ".KMIFCode". DIDeqSN starts
            // false.
            _KMIFCode = -1;
            _DIDeqSN = false;
        }

        /// <summary>商品ID</summary>
        public string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        /// <summary>商品名</summary>
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>商品毎遠隔保守実行アイテム</summary>
        public clsProductItems[] RemoteMaintenance
        {
            get { return _RemoteMaintenance; }
            set { _RemoteMaintenance = value; }
        }

        /// <summary>製品のバージョン情報</summary>
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>製作商</summary>
        public string Manufacture
        {
            get { return _Manufacture; }
            set { _Manufacture = value; }
        }

        /// <summary>
        /// 機器種別コード
        /// </summary>
        public int KMIFCode
        {
            get { return _KMIFCode; }
            set { _KMIFCode = value; }
        }
        
        /// <summary>機器管理番号を固定にする</summary>
        public bool DIDeqSN
        {
            get { return _DIDeqSN; }
            set { _DIDeqSN = value; }
        }
        /// <summary>デバイスID生成情報</summary>
        public string[] MachineCode
        {
            get { return _MachineCode; }
            set { _MachineCode = value; }
        }
        /// <summary>デバイスIDの桁数</summary>
        public int DeviceIDDigit
        {
            get { return _DeviceIDDigit; }
            set { _DeviceIDDigit = value; }
        }
        /// <summary>暗号化キー情報</summary>
        public sbyte[] DESKey
        {
            get { return _DESKey; }
            set { _DESKey = value; }
        }
        #region ICSRCTask メンバー

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用クラス</returns>
        public object ConvertToWebIF()
        {
            // インスタンス生成
            WebServiceIF.cProductBasicInfo objConvert = new WebServiceIF.cProductBasicInfo();

            // 各プロパティ変換
            objConvert.ProductID = this.ProductID;
            objConvert.ProductName = this.ProductName;
            objConvert.Version = this.Version;
            objConvert.Manufacture = this.Manufacture;
            objConvert.KMIFCode = this.KMIFCode;
            objConvert.DIDeqSN = this.DIDeqSN;
            objConvert.MachineCode = this.MachineCode;
            objConvert.DESKey = this.DESKey;
            objConvert.DeviceIDDigit = this.DeviceIDDigit;
            
            // 商品毎遠隔保守アイテム
            if (this.RemoteMaintenance != null)
            {
                // GetLength(0) on this one-dimensional array equals its element count. The web
                // array is created at the same size so the indexes line up.
                int iLen = this.RemoteMaintenance.GetLength(0);
                objConvert.RemoteMaintenance = new WebServiceIF.cProductItems[iLen];

                for (int cnt = 0; cnt < iLen; cnt++)
                {
                    // Each item is converted by its own ConvertToWebIF and cast to cProductItems.
                    // When RemoteMaintenance is null, this branch is skipped and the web object's
                    // array is left as its constructor set it.
                    objConvert.RemoteMaintenance[cnt] = (WebServiceIF.cProductItems)this.RemoteMaintenance[cnt].ConvertToWebIF();
                }
            }
            
            // 変換クラス返却
            return objConvert;
        }

        /// <summary>
        /// WebIFクラスから値をセット
        /// </summary>
        /// <param name="objWebIF">設定参照値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // 商品基本情報返却クラス型に明示型変換して各プロパティに代入
            WebServiceIF.cProductBasicInfo objCastWebIF = (WebServiceIF.cProductBasicInfo)objWebIF;
            // The cast above runs first, so a wrong argument type throws InvalidCastException
            // before any property is overwritten.
            this.ProductID = objCastWebIF.ProductID;
            this.ProductName = objCastWebIF.ProductName;
            this.Version = objCastWebIF.Version;
            this.Manufacture = objCastWebIF.Manufacture;
            this.KMIFCode = objCastWebIF.KMIFCode;
            this.DIDeqSN = objCastWebIF.DIDeqSN;
            this.MachineCode = objCastWebIF.MachineCode;
            this.DESKey = objCastWebIF.DESKey;
            this.DeviceIDDigit = objCastWebIF.DeviceIDDigit;

            // 商品毎遠隔保守アイテム
            if (objCastWebIF.RemoteMaintenance != null)
            {
                // 商品毎遠隔保守アイテムに値をセットして格納する.
                int iLen = objCastWebIF.RemoteMaintenance.GetLength(0);
                // A new array replaces whatever this instance held, so items from an earlier load
                // never mix with the incoming ones.
                this.RemoteMaintenance = new clsProductItems[iLen];

                for (int cnt = 0; cnt < iLen; cnt++)
                {
                    this.RemoteMaintenance[cnt] = new clsProductItems();
                    // Every incoming item is rebuilt as a plain clsProductItems, whose
                    // SetFromWebIF takes only Name and ItemNo from the web item.
                    this.RemoteMaintenance[cnt].SetFromWebIF(objCastWebIF.RemoteMaintenance[cnt]);
                }
            }
            else
            {
                // Set to null explicitly so that a previous item array does not survive loading a
                // web object that has none.
                this.RemoteMaintenance = null;
            }
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForCreate()
        {
            // 値範囲チェック
            CheckValueRange();

            // This returns true on every path that does not throw; failures only ever surface as
            // BRAVOLIX_ParameterException.
            return true;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForSet()
        {
            // 必須項目チェック
            if (this.ProductID == null)
            {
                // ProductID is the only required field, and the message carries just the type name
                // with no field suffix. An empty ProductID is not null, so it passes here and is
                // rejected by CheckValueRange instead.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            // 値範囲チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力値の範囲チェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckValueRange()
        {
            // 商品ID
            if (this.ProductID != null)
            {
                // A null ProductID is skipped here and left to the required check. Otherwise it
                // must be 1 to 10 characters: "" or an 11-character ID throws ParamException04.
                if (this.ProductID.Length < 1 || this.ProductID.Length > 10)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ProductID");
                }
            }

            // 商品名
            if (this.ProductName != null)
            {
                // ProductName, when present, must be 1 to 50 characters.
                if (this.ProductName.Length < 1 || this.ProductName.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ProductName");
                }
            }

            // バージョン
            if (this.Version != null)
            {
                // Version, when present, must be 1 to 10 characters.
                if (this.Version.Length < 1 || this.Version.Length > 10)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Version");
                }
            }

            // 機器種別コード
            if (this.KMIFCode < 0 || this.KMIFCode > int.MaxValue)
            {
                // A negative KMIFCode, including the constructor's -1, is rejected here.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".KMIFCode");
            }

            // デバイスID生成情報
            if (this.MachineCode != null)
            {
                // 序数
                if (this.MachineCode.Length < 1 || this.MachineCode.Length > 256)
                {
                    // MachineCode, when present, must hold 1 to 256 entries; an empty array
                    // throws.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".MachineCode");
                }

                // 中身のバリデーション
                foreach (string strMachCode in this.MachineCode)
                {
                    // 桁数
                    if (strMachCode.Length < 1 || strMachCode.Length > 15)
                    {
                        // Each entry must be 1 to 15 characters. A 16-character entry throws with
                        // the same ".MachineCode" suffix as a bad count, so the message does not
                        // tell the two cases apart.
                        throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".MachineCode");
                    }
                }
            }

            //商品毎遠隔保守アイテム
            if (this.RemoteMaintenance != null)
            {
                // 序数
                if (this.RemoteMaintenance.Length < 1 || this.RemoteMaintenance.Length > 20)
                {
                    // RemoteMaintenance, when present, must hold 1 to 20 items. The items
                    // themselves are not validated by this method.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".RemoteMaintenance");
                }
            }

            //OK
            return true;
        }
        #endregion
    }
}
