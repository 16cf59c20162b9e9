/*
 * Groups raw color digital ratio histogram payloads for one device with its device and product
 * identifiers, and converts the group to and from WebServiceIF.cCBAHistgramRawdataDevice. Each
 * part is converted by its own class, and null parts are sent and received as null. The array is
 * exposed as CBAHistgramRowdata, while the web type names it CBAHistgramRawdata. CheckValueRange
 * only finds problems in the identifiers, since each raw entry's own check accepts everything.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カラーデジタル割合ヒストグラム生データリストモデル管理クラス
    /// </summary>
    [System.Serializable]
    public class clsCBAHistgramRawdataDevice : ICSRCTask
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
        /// カラーデジタル割合ヒストグラム生データ一覧
        /// </summary>
        private clsCBAHistgramRawdata[] _CBAHistgramRawdatas;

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
        /// カラーデジタル割合ヒストグラム生データ一覧
        /// </summary>
        public clsCBAHistgramRawdata[] CBAHistgramRowdata
        {
            // The array is assigned by reference, without copying.
            set { _CBAHistgramRawdatas = value; }
            get { return _CBAHistgramRawdatas; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCBAHistgramRawdataDevice()
        {
        }

        /// <summary>
        /// WEBサービスI/F生成
        /// </summary>
        /// <returns>WEBサービスI/F</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cCBAHistgramRawdataDevice objCBAHistgramRawdataDevice = new WebServiceIF.cCBAHistgramRawdataDevice();
            // A null identifier is written as null explicitly instead of being left at the web
            // object's default.
            if (this.DeviceID != null)
            {
                objCBAHistgramRawdataDevice.DeviceID = (WebServiceIF.cDeviceID)this.DeviceID.ConvertToWebIF();
            }
            else
            {
                objCBAHistgramRawdataDevice.DeviceID = null;
            }
            if (this.ProductID != null)
            {
                objCBAHistgramRawdataDevice.ProductID = (WebServiceIF.cProductID)this.ProductID.ConvertToWebIF();
            }
            else
            {
                objCBAHistgramRawdataDevice.ProductID = null;
            }
            // The new array has the source length and each entry is converted by
            // clsCBAHistgramRawdata; a null entry throws NullReferenceException.
            if (this._CBAHistgramRawdatas != null)
            {
                objCBAHistgramRawdataDevice.CBAHistgramRawdata = new WebServiceIF.cCBAHistgramRawdata[this._CBAHistgramRawdatas.Length];
                for (int i = 0; i < objCBAHistgramRawdataDevice.CBAHistgramRawdata.Length; i++)
                {
                    objCBAHistgramRawdataDevice.CBAHistgramRawdata[i] = (WebServiceIF.cCBAHistgramRawdata)this._CBAHistgramRawdatas[i].ConvertToWebIF();
                }
            }
            else
            {
                objCBAHistgramRawdataDevice.CBAHistgramRawdata = null;
            }

            return objCBAHistgramRawdataDevice;
        }

        /// <summary>
        /// WEBサービスI/Fから各プロパティに格納
        /// </summary>
        /// <param name="objWebIF">WEBサービスI/F</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast rejects any other type with InvalidCastException, and a null argument
            // throws at the first member access.
            WebServiceIF.cCBAHistgramRawdataDevice objCBAHistgramRawdataDevice = (WebServiceIF.cCBAHistgramRawdataDevice)objWebIF;
            if (objCBAHistgramRawdataDevice.DeviceID != null)
            {
                // A new identifier object is created and filled, so any earlier reference held
                // elsewhere is not modified.
                this.DeviceID = new clsDeviceID();
                this.DeviceID.SetFromWebIF(objCBAHistgramRawdataDevice.DeviceID);
            }
            else
            {
                this.DeviceID = null;
            }
            if (objCBAHistgramRawdataDevice.ProductID != null)
            {
                this.ProductID = new clsProductID();
                this.ProductID.SetFromWebIF(objCBAHistgramRawdataDevice.ProductID);
            }
            else
            {
                this.ProductID = null;
            }
            if (objCBAHistgramRawdataDevice.CBAHistgramRawdata != null)
            {
                // The local array is rebuilt with one new entry per web entry, discarding the
                // previous array; a null web array clears it instead.
                this._CBAHistgramRawdatas = new clsCBAHistgramRawdata[objCBAHistgramRawdataDevice.CBAHistgramRawdata.Length];
                for (int i = 0; i < _CBAHistgramRawdatas.Length; i++)
                {
                    this._CBAHistgramRawdatas[i] = new clsCBAHistgramRawdata();
                    this._CBAHistgramRawdatas[i].SetFromWebIF(objCBAHistgramRawdataDevice.CBAHistgramRawdata[i]);
                }
            }
            else
            {
                this._CBAHistgramRawdatas = null;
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

            // Both entry points run the same checks and return true unless an exception is thrown.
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
            // Null parts are skipped, so an empty instance validates. The identifiers are checked
            // first, and the first exception stops the rest.
            if (this.DeviceID != null)
            {
                this.DeviceID.CheckValueRange();
            }
            if (this.ProductID != null)
            {
                this.ProductID.CheckValueRange();
            }
            if (this._CBAHistgramRawdatas != null)
            {
                for (int i = 0; i < _CBAHistgramRawdatas.Length; i++)
                {
                    // Each raw entry's check returns true without testing anything, but a null
                    // entry still throws NullReferenceException here.
                    this._CBAHistgramRawdatas[i].CheckValueRange();
                }
            }

            return true;
        }
    }
}
