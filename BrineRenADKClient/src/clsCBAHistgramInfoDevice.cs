/*
 * Groups the CMYK ratio histogram readings of one device under its device and product identifiers,
 * and converts the group to and from WebServiceIF.cCBAHistgramInfoDevice. Each conversion handles
 * the two identifiers and the array separately. Every non-null part goes through that part's own
 * ConvertToWebIF or SetFromWebIF, and null is written where the source is null. CheckValueRange
 * recurses the same way into the identifiers and every clsCBAHistgramInfo, so a single call
 * validates the whole tree and stops at the first exception.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// CMYK割合ヒストグラム情報リストモデル管理クラス
    /// </summary>
    [System.Serializable]
    public class clsCBAHistgramInfoDevice : ICSRCTask
    {
        /// <summary>
        /// デバイスID
        /// </summary>
        private clsDeviceID _DeviceID;
        /// <summary>
        /// プロダクトID
        /// </summary>
        private clsProductID _ProductID;
        /// <summary>
        /// CMYK割合ヒストグラム情報一覧
        /// </summary>
        private clsCBAHistgramInfo[] _CBAHistgramInfos;

        /// <summary>
        /// デバイスID
        /// </summary>
        public clsDeviceID DeviceID
        {
            set { _DeviceID = value; }
            get { return _DeviceID; }
        }

        /// <summary>
        /// プロダクトID
        /// </summary>
        public clsProductID ProductID
        {
            set { _ProductID = value; }
            get { return _ProductID; }
        }

        /// <summary>
        /// CMYK割合ヒストグラム情報一覧
        /// </summary>
        public clsCBAHistgramInfo[] CBAHistgramInfos
        {
            // The array is stored by reference and is not copied.
            set { _CBAHistgramInfos = value; }
            get { return _CBAHistgramInfos; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCBAHistgramInfoDevice()
        {
        }

        /// <summary>
        /// WEBサービスI/F生成
        /// </summary>
        /// <returns>WEBサービスI/F</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cCBAHistgramInfoDevice objCBAHistgramInfoDevice = new WebServiceIF.cCBAHistgramInfoDevice();
            // A null identifier is sent as null, not as an empty object.
            if (this.DeviceID != null)
            {
                objCBAHistgramInfoDevice.DeviceID = (WebServiceIF.cDeviceID)this.DeviceID.ConvertToWebIF();
            }
            else
            {
                objCBAHistgramInfoDevice.DeviceID = null;
            }
            if (this.ProductID != null)
            {
                objCBAHistgramInfoDevice.ProductID = (WebServiceIF.cProductID)this.ProductID.ConvertToWebIF();
            }
            else
            {
                objCBAHistgramInfoDevice.ProductID = null;
            }
            if (this._CBAHistgramInfos != null)
            {
                objCBAHistgramInfoDevice.CBAHistgramInfos = new WebServiceIF.cCBAHistgramInfo[this._CBAHistgramInfos.Length];
                // The loop bound is the new array's length, which equals the source length, so
                // each reading is converted once; a null reading throws NullReferenceException.
                for (int i = 0; i < objCBAHistgramInfoDevice.CBAHistgramInfos.Length; i++)
                {
                    objCBAHistgramInfoDevice.CBAHistgramInfos[i] = (WebServiceIF.cCBAHistgramInfo)this._CBAHistgramInfos[i].ConvertToWebIF();
                }
            }
            else
            {
                objCBAHistgramInfoDevice.CBAHistgramInfos = null;
            }

            return objCBAHistgramInfoDevice;
        }

        /// <summary>
        /// WEBサービスI/Fから各プロパティに格納
        /// </summary>
        /// <param name="objWebIF">WEBサービスI/F</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast fails with InvalidCastException for another type, and a null argument fails
            // at the first member access.
            WebServiceIF.cCBAHistgramInfoDevice objCBAHistgramInfoDevice = (WebServiceIF.cCBAHistgramInfoDevice)objWebIF;
            if (objCBAHistgramInfoDevice.DeviceID != null)
            {
                // A new clsDeviceID is created instead of updating the existing one, so earlier
                // references to the old ID keep their old values.
                this.DeviceID = new clsDeviceID();
                this.DeviceID.SetFromWebIF(objCBAHistgramInfoDevice.DeviceID);
            }
            else
            {
                this.DeviceID = null;
            }
            if (objCBAHistgramInfoDevice.ProductID != null)
            {
                this.ProductID = new clsProductID();
                this.ProductID.SetFromWebIF(objCBAHistgramInfoDevice.ProductID);
            }
            else
            {
                this.ProductID = null;
            }
            if (objCBAHistgramInfoDevice.CBAHistgramInfos != null)
            {
                // Each web reading gets a new clsCBAHistgramInfo filled by its own SetFromWebIF,
                // which applies its own null handling to the nested histogram array.
                this._CBAHistgramInfos = new clsCBAHistgramInfo[objCBAHistgramInfoDevice.CBAHistgramInfos.Length];
                for (int i = 0; i < _CBAHistgramInfos.Length; i++)
                {
                    this._CBAHistgramInfos[i] = new clsCBAHistgramInfo();
                    this._CBAHistgramInfos[i].SetFromWebIF(objCBAHistgramInfoDevice.CBAHistgramInfos[i]);
                }
            }
            else
            {
                this._CBAHistgramInfos = null;
            }
        }

        /// <summary>
        /// 入力パラメータチェック(作成)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            //値の範囲チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力パラメータチェック(設定)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            //値の範囲チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値の範囲チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Null parts are skipped, so an empty instance passes. The order is device ID, product
            // ID, then each reading, and the first exception stops the rest.
            if (this.DeviceID != null)
            {
                this.DeviceID.CheckValueRange();
            }
            if (this.ProductID != null)
            {
                this.ProductID.CheckValueRange();
            }
            if (this._CBAHistgramInfos != null)
            {
                for (int i = 0; i < _CBAHistgramInfos.Length; i++)
                {
                    // Each reading checks its counters and up to 256 histogram entries, so a
                    // reading left with the default counter -1 fails here.
                    this._CBAHistgramInfos[i].CheckValueRange();
                }
            }

            return true;
        }
    }
}
