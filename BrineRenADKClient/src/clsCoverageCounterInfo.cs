/*
 * Holds one coverage counter reading, made of three timestamps, total and print page counts, a
 * request mode, and two arrays of coverage counter and coverage rate data. The constructor sets
 * every field to an explicit unset value. ConvertToWebIF and SetFromWebIF copy the scalars, cast
 * the mode by numeric value and convert each array entry through its own class.
 * CheckInputItemForCreate and CheckInputItemForSet both only run CheckValueRange, which throws
 * BRAVOLIX_ParameterException for the first out-of-range counter or oversized array and otherwise
 * returns true.
 */
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カバレッジカウンタモデル管理クラス
    /// </summary>
    [System.Serializable]
    public class clsCoverageCounterInfo : ICSRCTask
    {
        /// <summary>
        /// 受信日時
        /// </summary>
        private System.DateTime _ReceivedDate;
        /// <summary>
        /// コンピュータサーバ認識日時
        /// </summary>
        private System.DateTime _ComServerDate;
        /// <summary>
        /// 機械時刻
        /// </summary>
        private System.DateTime _MachineDate;
        /// <summary>
        /// 通算ページ数
        /// </summary>
        private int _TotalCount;
        /// <summary>
        /// 印刷枚数
        /// </summary>
        private int _PrintCount;
        /// <summary>
        /// リクエストモード
        /// </summary>
        private enumCoverageMode _Mode;
        /// <summary>
        /// カバレッジカウンタデータ
        /// </summary>
        private clsCoverageCounterData[] _CoverageCounter;
        /// <summary>
        /// カバレッジカウンタ割合データ
        /// </summary>
        private clsCoverageRateData[] _CoverageRate;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCoverageCounterInfo()
        {
            // MinValue marks a date as not received; these fields would hold that value by default
            // anyway, so these lines make it explicit.
            this._ReceivedDate = System.DateTime.MinValue;
            this._ComServerDate = System.DateTime.MinValue;
            this._MachineDate = System.DateTime.MinValue;
            // -1 marks a count as not set, and CheckValueRange rejects it, so both counts must be
            // assigned before validation passes.
            this._TotalCount = -1;
            this._PrintCount = -1;
            // Mode starts at NOTSELECTED, unlike the V7 default of clsCBAHistgramInfo.
            this._Mode = enumCoverageMode.NOTSELECTED;
            // Both arrays start null, which CheckValueRange accepts.
            this._CoverageCounter = null;
            this._CoverageRate = null;
        }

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
            set { _Mode = value; }
            get { return _Mode; }
        }

        /// <summary>
        /// カバレッジカウンタデータ
        /// </summary>
        public clsCoverageCounterData[] CoverageCounter
        {
            // Arrays are held by reference, so ConvertToWebIF reads whatever the caller's array
            // holds at call time.
            set { _CoverageCounter = value; }
            get { return _CoverageCounter; }
        }

        /// <summary>
        /// カバレッジカウンタ割合データ
        /// </summary>
        public clsCoverageRateData[] CoverageRate
        {
            set { _CoverageRate = value; }
            get { return _CoverageRate; }
        }

        /// <summary>
        /// WEBサービスI/F生成
        /// </summary>
        /// <returns>WEBサービスI/F</returns>
        public object ConvertToWebIF()
        {
            // Each call creates a new web object and leaves this instance unchanged.
            WebServiceIF.cCoverageCounterInfo objCounterInfo = new WebServiceIF.cCoverageCounterInfo();
            objCounterInfo.ReceivedDate = this.ReceivedDate;
            objCounterInfo.ComServerDate = this.ComServerDate;
            objCounterInfo.MachineDate = this.MachineDate;
            objCounterInfo.TotalCount = this.TotalCount;
            objCounterInfo.PrintCount = this.PrintCount;
            // The enum cast keeps the underlying integer, so the client and web enumerations must
            // keep the same numbering.
            objCounterInfo.Mode = (WebServiceIF.eCoverageMode)this.Mode;
            // A null array here leaves the web property unassigned, while a non-null array is
            // converted entry by entry; a null entry throws NullReferenceException.
            if (this.CoverageCounter != null)
            {
                objCounterInfo.CoverageCounter = new WebServiceIF.cCoverageCounterData[this.CoverageCounter.Length];
                for (int i = 0; i < this.CoverageCounter.Length; i++)
                {
                    objCounterInfo.CoverageCounter[i] = (WebServiceIF.cCoverageCounterData)this.CoverageCounter[i].ConvertToWebIF();
                }
            }
            // Coverage rates are converted independently of the counters, so either array may be
            // present without the other.
            if (this.CoverageRate != null)
            {
                objCounterInfo.CoverageRate = new WebServiceIF.cCoverageRateData[this.CoverageRate.Length];
                for (int i = 0; i < this.CoverageRate.Length; i++)
                {
                    objCounterInfo.CoverageRate[i] = (WebServiceIF.cCoverageRateData)this.CoverageRate[i].ConvertToWebIF();
                }
            }

            return objCounterInfo;
        }

        /// <summary>
        /// WEBサービスI/Fから各プロパティに格納
        /// </summary>
        /// <param name="objWebIF">WEBサービスI/F</param>
        public void SetFromWebIF(object objWebIF)
        {
            // An object of another type throws InvalidCastException, and a null argument throws
            // NullReferenceException at the first read.
            WebServiceIF.cCoverageCounterInfo objCounterInfo = (WebServiceIF.cCoverageCounterInfo)objWebIF;
            this.ReceivedDate = objCounterInfo.ReceivedDate;
            this.ComServerDate = objCounterInfo.ComServerDate;
            this.MachineDate = objCounterInfo.MachineDate;
            this.TotalCount = objCounterInfo.TotalCount;
            this.PrintCount = objCounterInfo.PrintCount;
            this.Mode = (enumCoverageMode)objCounterInfo.Mode;
            if (objCounterInfo.CoverageCounter != null)
            {
                // A new client object is created for each entry, so the local arrays never share
                // entries with the web object.
                this.CoverageCounter = new clsCoverageCounterData[objCounterInfo.CoverageCounter.Length];
                for (int i = 0; i < objCounterInfo.CoverageCounter.Length; i++)
                {
                    this.CoverageCounter[i] = new clsCoverageCounterData();
                    this.CoverageCounter[i].SetFromWebIF(objCounterInfo.CoverageCounter[i]);
                }
            }
            else
            {
                // A missing array in the web object clears the local one, so data from an earlier
                // call does not remain.
                this.CoverageCounter = null;
            }
            if (objCounterInfo.CoverageRate != null)
            {
                this.CoverageRate = new clsCoverageRateData[objCounterInfo.CoverageRate.Length];
                for (int i = 0; i < objCounterInfo.CoverageRate.Length; i++)
                {
                    this.CoverageRate[i] = new clsCoverageRateData();
                    this.CoverageRate[i].SetFromWebIF(objCounterInfo.CoverageRate[i]);
                }
            }
            else
            {
                this.CoverageRate = null;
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
            // Counts must lie in 0 to 99999999, and the constructor default -1 fails here.
            // Example: PrintCount 12345 passes, while 100000000 throws with .PrintCount in the
            // message.
            if (this.TotalCount < 0 || this.TotalCount > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
            }
            if (this.PrintCount < 0 || this.PrintCount > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCount");
            }
            if (this.CoverageCounter != null)
            {
                // Each array may hold 0 to 256 entries, and 257 throws; a null array skips its
                // checks entirely.
                if (this.CoverageCounter.Length < 0 || this.CoverageCounter.Length > 256)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CoverageCounter");
                }

                // Entries are validated in order, and the first exception from an entry ends the
                // whole check.
                foreach (BrineRen.ADK.Client.clsCoverageCounterData data in this.CoverageCounter)
                {
                    data.CheckValueRange();
                }
            }
            if (this.CoverageRate != null)
            {
                if (this.CoverageRate.Length < 0 || this.CoverageRate.Length > 256)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CoverageRate");
                }

                // Rate entries follow the same rule as counter entries and are checked only after
                // all counter entries pass.
                foreach (BrineRen.ADK.Client.clsCoverageRateData data in this.CoverageRate)
                {
                    data.CheckValueRange();
                }
            }

            return true;
        }
    }
}
