/*
 * Holds one engine log entry, a timestamp and a log string, and copies both unchanged to and from
 * cEngineLogHistoryData. The two-argument constructor fills an entry from given values, while the
 * default one leaves DateTime.MinValue and a null log. Both input checks call CheckValueRange,
 * which returns true without reading a field, so every entry passes, including an empty default
 * one.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// エンジンログ情報
    /// </summary>
    [Serializable]
    public class clsEngineLogHistoryData :
        ICSRCTask
    {
        #region member variable

        /// <summary>ログ日時</summary>
        private DateTime _LogDateTime;

        /// <summary>エンジンログ</summary>
        private string _EngineLogData;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsEngineLogHistoryData()
        {
            // DateTime.MinValue is also default(DateTime), so this assignment only makes the
            // starting value explicit.
            this._LogDateTime = System.DateTime.MinValue;
            this._EngineLogData = null;
        }

        /// <summary>
        /// コンストラクタ（DB情報抽出時)
        /// </summary>
        /// <param name="logDateTime">ログ日時</param>
        /// <param name="EngineLogData">エンジンログ</param>
        public clsEngineLogHistoryData(DateTime logDateTime, String EngineLogData)
        {
            this._LogDateTime = logDateTime;
            this._EngineLogData = EngineLogData;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// ログ日時
        /// </summary>
        public DateTime LogDateTime
        {
            get { return this._LogDateTime; }
            set { this._LogDateTime = value; }
        }

        /// <summary>
        /// エンジンログ
        /// </summary>
        public string EngineLogData
        {
            get { return this._EngineLogData; }
            set { this._EngineLogData = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            // Both values are copied as they are; no check runs before conversion, so an unchecked
            // entry converts unchanged.
            return new cEngineLogHistoryData()
            {
                LogDateTime = this.LogDateTime,
                EngineLogData = this.EngineLogData
            };
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument throws NullReferenceException on the next line. An argument of
            // another type throws InvalidCastException here, before either field changes.
            cEngineLogHistoryData webIF = (cEngineLogHistoryData)objWebIF;

            this.LogDateTime = webIF.LogDateTime;
            this.EngineLogData = webIF.EngineLogData;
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
            // Returns true without reading LogDateTime or EngineLogData, so neither input check
            // can fail for this class.
            return true;
        }

        #endregion public method
    }
}
