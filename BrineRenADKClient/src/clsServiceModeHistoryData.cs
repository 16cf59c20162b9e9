/*
 * Records one service mode use: when it was taken, how many seconds covers or doors were open, and
 * the service mode type. It copies these values to and from cServiceModeHistoryData, mapping the
 * type enum by numeric value. The default constructor builds an entry marked invalid, while the
 * three-argument constructor fills it from given values. Both input checks call CheckValueRange,
 * which returns true without reading a field, so every entry passes, including the invalid default
 * one.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// サービスモード使用履歴情報
    /// </summary>
    [Serializable]
    public class clsServiceModeHistoryData :
        ICSRCTask
    {
        #region member variable

        /// <summary>取得日時</summary>
        private DateTime _StoreDateTime;

        /// <summary>サービスモードの各カバー（扉）などが開いていた経過時間（秒）</summary>
        private int _ElapsedTime;

        /// <summary>サービスモード種別</summary>
        private enumServiceModeHistoryType _ServiceModeType;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsServiceModeHistoryData()
        {
            // 無効データにして作成する
            this._StoreDateTime = System.DateTime.MinValue;
            // Elapsed time starts at 0 seconds, which is also the language default for int.
            this._ElapsedTime = 0;
            // NOTSELECTED is the type's marker for no selection, and no check in this class
            // rejects it.
            this._ServiceModeType = enumServiceModeHistoryType.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ（データベースから情報抽出時のコンストラクタ）
        /// </summary>
        /// <param name="storeDateTime">取得日時</param>
        /// <param name="elapsedTime">サービスモードの各カバー（扉）などが開いていた経過時間（秒）</param>
        /// <param name="serviceModeType">サービスモード種別</param>
        public clsServiceModeHistoryData(DateTime storeDateTime,
            int elapsedTime, enumServiceModeHistoryType serviceModeType)
        {
            // The values are stored as given; a negative elapsed time or a NOTSELECTED type is
            // accepted.
            this._StoreDateTime = storeDateTime;
            this._ElapsedTime = elapsedTime;
            this._ServiceModeType = serviceModeType;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// 取得日時
        /// </summary>
        public DateTime StoreDateTime
        {
            get { return this._StoreDateTime; }
            set { this._StoreDateTime = value; }
        }

        /// <summary>
        /// サービスモードの各カバー（扉）などが開いていた経過時間（秒）
        /// </summary>
        public int ElapsedTime
        {
            get { return this._ElapsedTime; }
            set { this._ElapsedTime = value; }
        }

        /// <summary>
        /// サービスモード種別
        /// </summary>
        public enumServiceModeHistoryType ServiceModeType
        {
            get { return this._ServiceModeType; }
            set { this._ServiceModeType = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            // The type cast copies the numeric value, so enumServiceModeHistoryType and
            // eServiceModeHistoryType must share values for the mapping to hold.
            return new cServiceModeHistoryData()
            {
                StoreDateTime = this.StoreDateTime,
                ElapsedTime = this.ElapsedTime,
                ServiceModeType = (eServiceModeHistoryType)this.ServiceModeType,
            };
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument throws NullReferenceException on the next line. Another type throws
            // InvalidCastException here.
            cServiceModeHistoryData webIF = (cServiceModeHistoryData)objWebIF;

            this.StoreDateTime = webIF.StoreDateTime;
            this.ElapsedTime = webIF.ElapsedTime;
            // The enum cast does not validate, so an interface value with no client member is
            // stored unchanged.
            this.ServiceModeType = (enumServiceModeHistoryType)webIF.ServiceModeType;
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
