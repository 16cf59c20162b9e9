/*
 * Carries the latest counter reading of a device: three timestamps, a billing flag, the total and
 * main print counters, and an array of clsCounterData details. The Web IF conversions copy the
 * scalars to and from cCounterInfo and convert the Data array element by element through
 * clsCounterData's own ConvertToWebIF and SetFromWebIF. CheckInputItemForSet requires all three
 * dates and a TotalCount other than -1 before it runs CheckValueRange. CheckInputItemForCreate
 * runs only CheckValueRange. The range check also calls CheckValueRange on every Data element, so
 * a nested failure surfaces through this object's check.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カウンタ情報（当月、当日分の最終データ格納）
    /// </summary>
    [Serializable]
    public class clsCounterInfo :
        ICSRCTask
    {
        #region member variable

        /// <summary>プリンタ更新時刻</summary>
        private DateTime _ReceivedDate;

        /// <summary>COMサーバ最終受信時刻</summary>
        private DateTime _ComServerDate;

        /// <summary>印刷動作終了時刻（機械時刻）</summary>
        private DateTime _MachineDate;

        /// <summary>課金対象フラグ</summary>
        private sbyte _BillingCounter;

        /// <summary>総印刷カウンタ</summary>
        private int _TotalCount;

        /// <summary>主カウント対象印刷カウンタ</summary>
        private int _PrintCount;

        /// <summary>カウンタ詳細情報</summary>
        private clsCounterData[] _Data;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCounterInfo()
        {
            // -1 marks these fields as unset. CheckValueRange lets BillingCounter stay -1, but a
            // TotalCount or PrintCount of -1 fails the 0 to 99999999 range. Both must be assigned
            // before either input check can pass.
            this._BillingCounter = -1;
            this._TotalCount = -1;
            this._PrintCount = -1;
        }

        /// <summary>
        /// コンストラクタ（カウンタ情報追加時のコンストラクタ）
        /// </summary>
        /// <param name="receivedDate">プリンタ更新時刻</param>
        /// <param name="totalCount">総印刷カウンタ</param>
        public clsCounterInfo(DateTime receivedDate, int totalCount)
        {
            // BillingCounter and PrintCount are not assigned here and keep the language default 0.
            // BillingCounter therefore passes the range check as 0, and PrintCount already lies
            // inside its range.
            this._ReceivedDate = receivedDate;
            this._TotalCount = totalCount;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// プリンタ更新時刻
        /// </summary>
        public DateTime ReceivedDate
        {
            get { return this._ReceivedDate; }
            set { this._ReceivedDate = value; }
        }

        /// <summary>
        /// COMサーバ最終受信時刻
        /// </summary>
        public DateTime ComServerDate
        {
            get { return this._ComServerDate; }
            set { this._ComServerDate = value; }
        }

        /// <summary>
        /// 印刷動作終了時刻（機械時刻）
        /// </summary>
        public DateTime MachineDate
        {
            get { return this._MachineDate; }
            set { this._MachineDate = value; }
        }

        /// <summary>
        /// 課金対象フラグ
        /// </summary>
        public sbyte BillingCounter
        {
            get { return this._BillingCounter; }
            set { this._BillingCounter = value; }
        }

        /// <summary>
        /// 総印刷カウンタ
        /// </summary>
        public int TotalCount
        {
            get { return this._TotalCount; }
            set { this._TotalCount = value; }
        }

        /// <summary>
        /// 主カウント対象印刷カウンタ
        /// </summary>
        public int PrintCount
        {
            get { return this._PrintCount; }
            set { this._PrintCount = value; }
        }

        /// <summary>
        /// カウンタ詳細情報
        /// </summary>
        public clsCounterData[] Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            cCounterInfo objWebIF = new cCounterInfo();

            objWebIF.ReceivedDate = ReceivedDate;
            objWebIF.ComServerDate = ComServerDate;
            objWebIF.MachineDate = MachineDate;
            objWebIF.BillingCounter = BillingCounter;
            objWebIF.TotalCount = TotalCount;
            objWebIF.PrintCount = PrintCount;
            // A null Data is skipped, so the interface object's Data is never assigned. A null
            // element inside the array throws NullReferenceException in the loop below.
            if (Data != null)
            {
                int length = Data.GetLength(0);
                objWebIF.Data = new cCounterData[length];
                for (int i = 0; i < length; ++i)
                {
                    // ConvertToWebIF returns object, so each converted detail is cast back to
                    // cCounterData, keeping the same index as in Data.
                    objWebIF.Data[i] = (cCounterData)Data[i].ConvertToWebIF();
                }
            }

            return objWebIF;
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            cCounterInfo webIF = (cCounterInfo)objWebIF;

            this.ReceivedDate = webIF.ReceivedDate;
            this.ComServerDate = webIF.ComServerDate;
            this.MachineDate = webIF.MachineDate;
            this.BillingCounter = webIF.BillingCounter;
            this.TotalCount = webIF.TotalCount;
            this.PrintCount = webIF.PrintCount;
            // A null interface Data explicitly clears this.Data, so details from an earlier call
            // are not carried over.
            if (webIF.Data != null)
            {
                int length = webIF.Data.GetLength(0);
                this.Data = new clsCounterData[length];
                for (int i = 0; i < length; ++i)
                {
                    // The new array holds nulls, so each slot gets a fresh clsCounterData before
                    // its SetFromWebIF copies the interface element into it.
                    this.Data[i] = new clsCounterData();
                    this.Data[i].SetFromWebIF(webIF.Data[i]);
                }
            }
            else
            {
                this.Data = null;
            }
        }

        /// <summary>
        /// Create項目の入力値チェック。
        /// </summary>
        /// <returns>
        ///   <c>true</c> パラメータが有効な場合;
        ///   <c>false</c> パラメータ無効
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForCreate()
        {
            // 有効範囲チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// Set項目の入力値チェック。
        /// </summary>
        /// <returns>
        ///   <c>true</c> パラメータが有効な場合;
        ///   <c>false</c> パラメータ無効
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForSet()
        {
            // 必須項目のチェック
            if (this.ReceivedDate == DateTime.MinValue || this.TotalCount == -1)
            {
                // A missing ReceivedDate and a TotalCount of -1 share this message, which names
                // only the class.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 +
                    this.GetType().Name);
            }
            // Each date is compared with DateTime.MinValue, the value a DateTime field holds until
            // it is assigned, for example after either constructor here.
            if (this.ComServerDate == DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 +
                    this.GetType().Name);
            }
            if (this.MachineDate == DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 +
                    this.GetType().Name);
            }
            // 有効範囲チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 有効範囲チェック。
        /// 範囲外の場合、BRAVOLIX_ParameterException例外
        /// </summary>
        /// <returns>
        /// 	<c>true</c> 正常;
        /// 	<c>false</c> 範囲外の場合
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckValueRange()
        {
            // 有効値チェック
            // 課金対象フラグ
            if (BillingCounter != -1)
            {
                // −１でない場合
                if (BillingCounter != 0 && BillingCounter != 1)
                {
                    // ０，１以外の場合
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".BillingCounter");
                }
            }
            // 総印刷カウンタ
            if (TotalCount < 0 || TotalCount > 99999999)
            {
                // 範囲外の場合
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                    this.GetType().Name + ".TotalCount");
            }
            // 主カウント対象印刷カウンタ
            if (PrintCount < 0 || PrintCount > 99999999)
            {
                // 範囲外の場合
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                    this.GetType().Name + ".PrintCount");
            }
            // カウンタ詳細情報
            if (Data != null)
            {
                if (Data.Length < 0 ||
                    Data.Length > int.MaxValue)
                {
                    // 配列長が範囲外の場合
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".Data");
                }
                // 配列の各要素に対して有効性チェックを実行する
                foreach (clsCounterData cdToCheck in Data)
                {
                    // Elements are checked in array order, and the first one that fails stops the
                    // loop with its exception. A null element throws NullReferenceException
                    // instead.
                    cdToCheck.CheckValueRange();
                }
            }

            // Examples: BillingCounter 2 throws with ".BillingCounter", and TotalCount 100000000
            // throws with ".TotalCount". BillingCounter -1, TotalCount 0, PrintCount 99999999 and
            // a null Data pass.
            return true;
        }

        #endregion public method
    }
}
