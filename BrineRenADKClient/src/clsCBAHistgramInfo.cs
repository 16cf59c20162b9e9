/*
 * Holds one CMYK ratio histogram reading and converts it to and from the web service type
 * WebServiceIF.cCBAHistgramInfo. The reading has three timestamps, two page counters, a request
 * mode and an array of histogram entries. ConvertToWebIF and SetFromWebIF copy the scalar fields
 * directly, cast the mode between the two enums by numeric value, and pass each array entry to
 * clsCBAHistgramData for its own conversion. Both input checks only call CheckValueRange, which
 * throws BRAVOLIX_ParameterException on the first out-of-range value and otherwise returns true,
 * so callers get either true or an exception.
 */
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// CMYK割合ヒストグラム情報モデル管理クラス
    /// </summary>
    [System.Serializable]
    public class clsCBAHistgramInfo : ICSRCTask
    {
        /// <summary>
        /// 受信日時
        /// </summary>
        private System.DateTime _ReceivedDate = System.DateTime.MinValue;
        /// <summary>
        /// コンピュータサーバ認識日時
        /// </summary>
        private System.DateTime _ComServerDate = System.DateTime.MinValue;
        /// <summary>
        /// 機械時刻
        /// </summary>
        private System.DateTime _MachineDate = System.DateTime.MinValue;
        /// <summary>
        /// 通算ページ数
        /// </summary>
        private int _TotalCount = -1;
        /// <summary>
        /// 印刷枚数
        /// </summary>
        private int _PrintCount = -1;
        /// <summary>
        /// リクエストモード
        /// </summary>
        private enumCoverageMode _Mode = enumCoverageMode.V7;
        /// <summary>
        /// カラーデジタル割合ヒストグラム
        /// </summary>
        private clsCBAHistgramData[] _CBAHistgramData;

        /// <summary>
        /// 受信日時
        /// </summary>
        public System.DateTime ReceivedDate
        {
            set { _ReceivedDate = value; }
            get { return _ReceivedDate; }
        }

        /// <summary>
        /// コンピュータサーバ認識日時
        /// </summary>
        public System.DateTime ComServerDate
        {
            set { _ComServerDate = value; }
            get { return _ComServerDate; }
        }

        /// <summary>
        /// 機械時刻
        /// </summary>
        public System.DateTime MachineDate
        {
            set { _MachineDate = value; }
            get { return _MachineDate; }
        }

        /// <summary>
        /// 通算ページ数
        /// </summary>
        public int TotalCount
        {
            // The field starts at -1, which CheckValueRange rejects, so a new instance must be
            // given a count from 0 to 99999999 before it validates.
            set { _TotalCount = value; }
            get { return _TotalCount; }
        }

        /// <summary>
        /// 印刷枚数
        /// </summary>
        public int PrintCount
        {
            set { _PrintCount = value; }
            get { return _PrintCount; }
        }

        /// <summary>
        /// リクエストモード
        /// </summary>
        public enumCoverageMode Mode
        {
            // Mode defaults to enumCoverageMode.V7 in this class, while clsCoverageCounterInfo
            // starts at NOTSELECTED.
            set { _Mode = value; }
            get { return _Mode; }
        }

        /// <summary>
        /// カラーデジタル割合ヒストグラム情報
        /// </summary>
        public clsCBAHistgramData[] CBAHistgramData
        {
            // The array is stored by reference, so later changes to the caller's array are seen
            // here and by the next ConvertToWebIF.
            set { _CBAHistgramData = value; }
            get { return _CBAHistgramData; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCBAHistgramInfo()
        {
        }

        /// <summary>
        /// WEBサービスI/F生成
        /// </summary>
        /// <returns>WEBサービスI/F</returns>
        public object ConvertToWebIF()
        {
            // Each call builds a new web object and changes nothing in this instance.
            WebServiceIF.cCBAHistgramInfo objCBAHistgramInfo = new WebServiceIF.cCBAHistgramInfo();
            objCBAHistgramInfo.ReceivedDate = this.ReceivedDate;
            objCBAHistgramInfo.ComServerDate = this.ComServerDate;
            objCBAHistgramInfo.MachineDate = this.MachineDate;
            objCBAHistgramInfo.TotalCount = this.TotalCount;
            objCBAHistgramInfo.PrintCount = this.PrintCount;
            // The enum cast maps by underlying integer value, so enumCoverageMode and
            // eCoverageMode must keep matching numbers for a mode to survive the round trip.
            objCBAHistgramInfo.Mode = (WebServiceIF.eCoverageMode)this.Mode;
            // When the local array is null, the web object's array is left as its constructor made
            // it, while SetFromWebIF writes null explicitly in the matching case.
            if (this.CBAHistgramData != null)
            {
                objCBAHistgramInfo.CBAHistgramData = new WebServiceIF.cCBAHistgramData[this.CBAHistgramData.Length];
                for (int i = 0; i < this.CBAHistgramData.Length; i++)
                {
                    // Each entry converts itself, so a null entry throws NullReferenceException
                    // and the array must hold no nulls.
                    objCBAHistgramInfo.CBAHistgramData[i] = (WebServiceIF.cCBAHistgramData)this.CBAHistgramData[i].ConvertToWebIF();
                }
            }

            return objCBAHistgramInfo;
        }

        /// <summary>
        /// WEBサービスI/Fから各プロパティに格納
        /// </summary>
        /// <param name="objWebIF">WEBサービスI/F</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument passes the cast and then throws NullReferenceException on the first
            // property read, and an object of any other type throws InvalidCastException.
            WebServiceIF.cCBAHistgramInfo objCBAHistgramInfo = (WebServiceIF.cCBAHistgramInfo)objWebIF;
            this.ReceivedDate = objCBAHistgramInfo.ReceivedDate;
            this.ComServerDate = objCBAHistgramInfo.ComServerDate;
            this.MachineDate = objCBAHistgramInfo.MachineDate;
            this.TotalCount = objCBAHistgramInfo.TotalCount;
            this.PrintCount = objCBAHistgramInfo.PrintCount;
            this.Mode = (enumCoverageMode)objCBAHistgramInfo.Mode;
            if (objCBAHistgramInfo.CBAHistgramData != null)
            {
                // A fresh array of fresh clsCBAHistgramData objects replaces whatever was held
                // before, so no entry is shared with the web object.
                this.CBAHistgramData = new clsCBAHistgramData[objCBAHistgramInfo.CBAHistgramData.Length];
                for (int i = 0; i < objCBAHistgramInfo.CBAHistgramData.Length; i++)
                {
                    this.CBAHistgramData[i] = new clsCBAHistgramData();
                    this.CBAHistgramData[i].SetFromWebIF(objCBAHistgramInfo.CBAHistgramData[i]);
                }
            }
            else
            {
                this.CBAHistgramData = null;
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

            // This line is reached only when CheckValueRange did not throw, so the method never
            // returns false.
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

            // Create and set validation are identical for this model.
            return true;
        }

        /// <summary>
        /// 値の範囲チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Both counters accept 0 through 99999999, and the default -1 or any negative or
            // nine-digit value throws with the property name appended to the message. Example:
            // TotalCount 100000000 fails and 99999999 passes.
            if (this.TotalCount < 0 || this.TotalCount > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
            }
            if (this.PrintCount < 0 || this.PrintCount > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCount");
            }
            // A null array is allowed and skips both the length check and the entry checks.
            if (this.CBAHistgramData != null)
            {
                // Up to 256 entries are accepted and an empty array passes, while 257 entries
                // throw.
                if (this.CBAHistgramData.Length < 0 || this.CBAHistgramData.Length > 256)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CoverageCounter");
                }

                // Entries are checked in order and the first failing entry's exception propagates;
                // a null entry throws NullReferenceException.
                foreach (BrineRen.ADK.Client.clsCBAHistgramData data in this.CBAHistgramData)
                {
                    data.CheckValueRange();
                }
            }

            return true;
        }
    }
}
