/*
 * Groups one device's identification with its coverage counter records, and converts the whole
 * tree to and from WebServiceIF.cCoverageCounterInfoDevice. Each conversion walks DeviceID,
 * ProductID and the CoverageCounterInfo array in turn. It delegates to each child's own
 * ConvertToWebIF or SetFromWebIF and carries null across unchanged. Validation recurses the same
 * way: CheckValueRange asks each non-null child to check itself, and both input checks reduce to
 * that call.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// デバイスごとの網点率積算値情報
    /// </summary>
    [Serializable]
    public class clsCoverageCounterInfoDevice : ICSRCTask
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCoverageCounterInfoDevice()
        {
            // Every member starts null, and every method in this class treats null as absent
            // rather than as an error.
            _DeviceID = null;
            _ProductID = null;
            _CoverageCounterInfo = null;
        }

        /// <summary>
        /// この情報を担当する装置のデバイスID
        /// </summary>
        public clsDeviceID DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }
        private clsDeviceID _DeviceID;

        /// <summary>
        /// プロダクトID
        /// </summary>
        public clsProductID ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        private clsProductID _ProductID;

        /// <summary>
        /// 網点率積算値情報（カラー用紙種別ごと）
        /// </summary>
        public clsCoverageCounterInfo[] CoverageCounterInfo
        {
            get { return _CoverageCounterInfo; }
            set { _CoverageCounterInfo = value; }
        }
        private clsCoverageCounterInfo[] _CoverageCounterInfo;

        /// <summary>
        /// WebAPIを呼び出す際のパラメータに使用するオブジェクトにデータをセットして返す
        /// </summary>
        /// <returns>WebAPIを呼び出す際のパラメータに使用するオブジェクト</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cCoverageCounterInfoDevice webIfObj = new WebServiceIF.cCoverageCounterInfoDevice();

            if (this.DeviceID != null)
            {
                // The child converts itself. The cast requires that clsDeviceID.ConvertToWebIF
                // returns a WebServiceIF.cDeviceID; otherwise InvalidCastException is thrown.
                webIfObj.DeviceID = (WebServiceIF.cDeviceID)this.DeviceID.ConvertToWebIF();
            }
            else
            {
                webIfObj.DeviceID = null;
            }
            if (this.ProductID != null)
            {
                webIfObj.ProductID = (WebServiceIF.cProductID)this.ProductID.ConvertToWebIF();
            }
            else
            {
                webIfObj.ProductID = null;
            }
            if (this.CoverageCounterInfo != null)
            {
                // The service array gets the same length and order as the local one, so a
                // three-entry array yields three service entries at indexes 0 to 2. Each local
                // element must be non-null, because each one is asked to convert itself.
                webIfObj.CoverageCounterInfo = new WebServiceIF.cCoverageCounterInfo[this.CoverageCounterInfo.Length];

                for (int iCnt = 0; iCnt < webIfObj.CoverageCounterInfo.Length; iCnt++)
                {
                    webIfObj.CoverageCounterInfo[iCnt] = (WebServiceIF.cCoverageCounterInfo)this.CoverageCounterInfo[iCnt].ConvertToWebIF();
                }
            }
            else
            {
                webIfObj.CoverageCounterInfo = null;
            }
            return webIfObj;
        }

        /// <summary>
        /// WebAPIを呼び出した結果として受け取ったオブジェクトからデータをセットする
        /// </summary>
        /// <param name="objWebIF">WebAPIの戻り値に使用するオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException if the argument is not a
            // cCoverageCounterInfoDevice.
            WebServiceIF.cCoverageCounterInfoDevice webIfObj = (WebServiceIF.cCoverageCounterInfoDevice)objWebIF;

            if (webIfObj.DeviceID != null)
            {
                // A new child is built on every call instead of reusing the current one, so an
                // object handed out earlier by the DeviceID getter is not changed by this call.
                this.DeviceID = new clsDeviceID();
                this.DeviceID.SetFromWebIF(webIfObj.DeviceID);
            }
            else
            {
                this.DeviceID = null;
            }
            if (webIfObj.ProductID != null)
            {
                this.ProductID = new clsProductID();
                this.ProductID.SetFromWebIF(webIfObj.ProductID);
            }
            else
            {
                this.ProductID = null;
            }
            if (webIfObj.CoverageCounterInfo != null)
            {
                // The local array is rebuilt at the received length and earlier entries are
                // discarded. An empty service array yields an empty array that is not null.
                this.CoverageCounterInfo = new clsCoverageCounterInfo[webIfObj.CoverageCounterInfo.Length];

                for (int iCnt = 0; iCnt < this.CoverageCounterInfo.Length; iCnt++)
                {
                    this.CoverageCounterInfo[iCnt] = new clsCoverageCounterInfo();
                    this.CoverageCounterInfo[iCnt].SetFromWebIF(webIfObj.CoverageCounterInfo[iCnt]);
                }
            }
            else
            {
                // A missing array in the response clears the local one, so earlier entries do not
                // survive the call.
                this.CoverageCounterInfo = null;
            }
        }

        /// <summary>
        /// インスタンスのパブリックプロパティへの値のセットが適切かどうかを確認する（登録用メソッドで使用する）。合わせて値の範囲を確認する。
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckInputItemForCreate()
        {
            return CheckValueRange();
        }
       
        /// <summary>
        /// インスタンスのパブリックプロパティへの値のセットが適切かどうかを確認する（設定系メソッドで使用する）。合わせて値の範囲を確認する。
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckInputItemForSet()
        {
            return CheckValueRange();
        }

        /// <summary>
        /// プロパティの値の範囲を確認する
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckValueRange()
        {
            // Null members are skipped, so an instance with nothing set passes. Children report
            // failure by throwing BRAVOLIX_ParameterException, which passes straight out of this
            // method.
            if (this.DeviceID != null)
            {
                // Only range checks run on the children; their CheckInputItemForCreate and
                // CheckInputItemForSet are not called from this method.
                this.DeviceID.CheckValueRange();
            }
            if (this.ProductID != null)
            {
                this.ProductID.CheckValueRange();
            }
            if (this.CoverageCounterInfo != null)
            {
                for (int iCnt = 0; iCnt < this.CoverageCounterInfo.Length; iCnt++)
                {
                    // Entries are checked in index order, and the first entry that fails stops the
                    // loop by throwing.
                    this.CoverageCounterInfo[iCnt].CheckValueRange();
                }
            }
            return true; // チェックOKの場合はtrueを返す
        }

    }
}
