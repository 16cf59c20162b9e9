/*
 * Holds one total counter reading: timestamps, a billing flag, a job type, an application string,
 * total and print page counts, and an array of per-model counter data. ConvertToWebIF and
 * SetFromWebIF copy every field to and from WebServiceIF.cTotalCounterInfo, casting the job type
 * by number. The data array is rebuilt entry by entry, and an entry keeps the derived EX2100
 * counter type when the web entry is one. CheckInputItemForSet first requires all three dates and
 * the total count to be set. Both checks then run CheckValueRange, which throws
 * BRAVOLIX_ParameterException on the first bad value.
 */
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 総印刷枚数モデル管理クラス
    /// </summary>
    [System.Serializable]
    public class clsTotalCounterInfo : ICSRCTask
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
        /// 課金ページ数
        /// </summary>
        private sbyte _BillingCounter;
        /// <summary>
        /// ジョブタイプ
        /// </summary>
        private enumDeviceJobType _JobType;
        /// <summary>
        /// アプリケーション情報
        /// </summary>
        private string _ApplID;
        /// <summary>
        /// 通算ページ数
        /// </summary>
        private int _TotalCount;
        /// <summary>
        /// 印刷枚数
        /// </summary>
        private int _PrintCount;
        /// <summary>
        /// モデルカウンタデータ
        /// </summary>
        private clsCounterData[] _Data;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsTotalCounterInfo()
        {
            // -1 marks the billing flag and the counts as unset, while the dates keep their
            // default DateTime.MinValue, which CheckInputItemForSet treats as missing.
            this._BillingCounter = -1;
            this._TotalCount = -1;
            this._PrintCount = -1;
            // JobType starts at NOTSELECTED only through this constructor.
            this._JobType = enumDeviceJobType.NOTSELECTED;
        }

        /// <summary>
        /// オーバーロード
        /// </summary>
        /// <param name="receivedDate"></param>
        /// <param name="totalCount"></param>
        public clsTotalCounterInfo(System.DateTime receivedDate, int totalCount)
        {
            // This overload sets only the date and the total count, and the other fields keep
            // language defaults. BillingCounter and PrintCount are 0 here, not -1. The other two
            // dates stay MinValue, which CheckInputItemForSet rejects until they are set.
            this._ReceivedDate = receivedDate;
            this._TotalCount = totalCount;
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
        /// 課金ページ数
        /// </summary>
        public sbyte BillingCounter
        {
            // Only -1, 0 and 1 pass CheckValueRange, although sbyte allows -128 to 127.
            set { _BillingCounter = value; }
            get { return _BillingCounter; }
        }

        /// <summary>
        /// ジョブタイプ
        /// </summary>
        public enumDeviceJobType JobType
        {
            set { _JobType = value; }
            get { return _JobType; }
        }

        /// <summary>
        /// アプリケーション情報
        /// </summary>
        public string ApplID
        {
            // This value is passed through unchanged in both conversions and is never checked.
            set { _ApplID = value; }
            get { return _ApplID; }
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
        /// モデルカウンタデータ
        /// </summary>
        public clsCounterData[] Data
        {
            set { _Data = value; }
            get { return _Data; }
        }

        /// <summary>
        /// WEBサービスI/F生成
        /// </summary>
        /// <returns>WEBサービスI/F</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cTotalCounterInfo objCounterInfo = new WebServiceIF.cTotalCounterInfo();
            objCounterInfo.ReceivedDate = this.ReceivedDate;
            objCounterInfo.ComServerDate = this.ComServerDate;
            objCounterInfo.MachineDate = this.MachineDate;
            objCounterInfo.BillingCounter = this.BillingCounter;
            // The job type goes through int, so the enum numbering must match on both sides; a
            // value with no named member still casts without error.
            objCounterInfo.JobType = (WebServiceIF.eDeviceJobType)((int)this.JobType);
            objCounterInfo.ApplID = this.ApplID;
            objCounterInfo.TotalCount = this.TotalCount;
            objCounterInfo.PrintCount = this.PrintCount;
            if (this.Data != null)
            {
                // GetLength(0) equals Length for this one-dimensional array; a null Data array
                // leaves the web property unassigned.
                int iLen = this.Data.GetLength(0);
                objCounterInfo.Data = new WebServiceIF.cCounterData[iLen];
                for (int i = 0; i < iLen; i++)
                {
                    // Each entry converts itself, so a null entry throws NullReferenceException.
                    objCounterInfo.Data[i] = (WebServiceIF.cCounterData)this.Data[i].ConvertToWebIF();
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
            // Another object type throws InvalidCastException, and a null argument throws at the
            // first read.
            WebServiceIF.cTotalCounterInfo objCounterInfo = (WebServiceIF.cTotalCounterInfo)objWebIF;
            this.ReceivedDate = objCounterInfo.ReceivedDate;
            this.ComServerDate = objCounterInfo.ComServerDate;
            this.MachineDate = objCounterInfo.MachineDate;
            this.BillingCounter = objCounterInfo.BillingCounter;
            this.JobType = (enumDeviceJobType)objCounterInfo.JobType;
            this.ApplID = objCounterInfo.ApplID;
            this.TotalCount = objCounterInfo.TotalCount;
            this.PrintCount = objCounterInfo.PrintCount;
            if (objCounterInfo.Data != null)
            {
                int iLen = objCounterInfo.Data.GetLength(0);

                this.Data = new clsCounterData[iLen];
                for (int i = 0; i < iLen; i++)
                {
                    // The derived web type is tested so that the client entry is created as
                    // clsCounterDataEX2100 and filled through that type. Every other entry,
                    // including other derived web types, becomes a plain clsCounterData.
                    if (objCounterInfo.Data[i] is WebServiceIF.cCounterDataEX2100)
                    {
                        this.Data[i] = new clsCounterDataEX2100();
                        ((clsCounterDataEX2100)this.Data[i]).SetFromWebIF(objCounterInfo.Data[i]);
                    }
                    else
                    {
                        this.Data[i] = new clsCounterData();
                        this.Data[i].SetFromWebIF(objCounterInfo.Data[i]);
                    }
                }
            }
            else
            {
                // A null web array clears the local one.
                this.Data = null;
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

            // The create path skips the date checks and runs only the range checks.
            return true;
        }

        /// <summary>
        /// 入力パラメータチェック(設定)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // The set path requires ReceivedDate, ComServerDate and MachineDate to differ from
            // MinValue and TotalCount to differ from -1, and each failure throws with only the
            // class name appended. Example: an instance made with the two-argument constructor
            // still fails here on ComServerDate.
            if (this.ReceivedDate == System.DateTime.MinValue || this.TotalCount == -1)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            if (this.ComServerDate == System.DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            if (this.MachineDate == System.DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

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
            // Example: BillingCounter 2 throws, while -1, the unset default, passes.
            if (this.BillingCounter != -1 && this.BillingCounter != 0 && this.BillingCounter != 1)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".BillingCounter");
            }
            // Counts must lie in 0 to 99999999, so the default -1 from the parameterless
            // constructor fails; 99999999 passes and 100000000 throws.
            if (this.TotalCount < 0 || this.TotalCount > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
            }
            if (this.PrintCount < 0 || this.PrintCount > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCount");
            }

            if (this.Data != null)
            {
                if (this.Data.Length < 0 || this.Data.Length > int.MaxValue)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Data");
                }

                // Each entry's own check runs in order and the first exception ends validation; a
                // null entry throws NullReferenceException.
                foreach (BrineRen.ADK.Client.clsCounterData data in this.Data)
                {
                    data.CheckValueRange();
                }
            }

            return true;
        }

    }
}
