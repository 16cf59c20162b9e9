/*
 * Holds one job log entry (device timestamp, log string, and total and main print counters) and
 * copies all four unchanged to and from cJobLogHistoryData. The two-argument constructor sets only
 * the timestamp and log text, leaving both counters at 0. CheckInputItemForCreate and
 * CheckInputItemForSet both call CheckValueRange, which returns true without reading a field, so
 * every entry passes, including negative counters and a null log.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// プリンタジョブ構成情報
    /// </summary>
    [Serializable]
    public class clsJobLogHistoryData :
        ICSRCTask
    {
        #region member variable

        /// <summary>デバイス日時</summary>
        private DateTime _DeviceDateTime;

        /// <summary>ジョブログ</summary>
        private string _JobLogData;

        /// <summary>総印刷回数</summary>
        private int _TotalCounter;

        /// <summary>総主印刷回数</summary>
        private int _PrintCounter;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsJobLogHistoryData()
        {
            this._DeviceDateTime = System.DateTime.MinValue;
            this._JobLogData = null;
            // Zero is already the language default for int fields; these lines only make the
            // starting counters explicit.
            this._TotalCounter = 0;
            this._PrintCounter = 0;
        }

        /// <summary>
        /// コンストラクタ（DB情報抽出時)
        /// </summary>
        /// <param name="deviceDateTime">デバイス日時</param>
        /// <param name="jobLogData">ジョブログ</param>
        public clsJobLogHistoryData(DateTime deviceDateTime, String jobLogData)
        {
            // Neither counter is assigned here, so both stay 0 until set through TotalCounter and
            // PrintCounter.
            this._DeviceDateTime = deviceDateTime;
            this._JobLogData = jobLogData;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// デバイス日時
        /// </summary>
        public DateTime DeviceDateTime
        {
            get { return this._DeviceDateTime; }
            set { this._DeviceDateTime = value; }
        }

        /// <summary>
        /// ジョブログ
        /// </summary>
        public string JobLogData
        {
            get { return this._JobLogData; }
            set { this._JobLogData = value; }
        }

        /// <summary>
        /// 総印刷回数
        /// </summary>
        public int TotalCounter
        {
            get { return this._TotalCounter; }
            set { this._TotalCounter = value; }
        }

        /// <summary>
        /// 総主印刷回数
        /// </summary>
        public int PrintCounter
        {
            get { return this._PrintCounter; }
            set { this._PrintCounter = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            // All four values are copied as they are; no check runs before conversion, so an
            // unchecked entry converts unchanged.
            return new cJobLogHistoryData()
            {
                DeviceDateTime = this.DeviceDateTime,
                JobLogData = this.JobLogData,
                TotalCounter = this.TotalCounter,
                PrintCounter = this.PrintCounter
            };
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument throws NullReferenceException on the next line. Another type throws
            // InvalidCastException here, before any field is replaced.
            cJobLogHistoryData webIF = (cJobLogHistoryData)objWebIF;

            this.DeviceDateTime = webIF.DeviceDateTime;
            this.JobLogData = webIF.JobLogData;
            this.TotalCounter = webIF.TotalCounter;
            this.PrintCounter = webIF.PrintCounter;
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
            // Returns true without reading any field, so neither input check can fail for this
            // class.
            return true;
        }

        #endregion public method
    }
}
