/*
 * Holds one DCA job record as plain fields and checks it before it is sent for creation or update.
 * ConvertToWebIF and SetFromWebIF copy all fifteen fields to and from the web-service type
 * cDCACoreJob. Both check methods first require certain fields to be present and then call
 * CheckValueRange, which enforces length limits on the string IDs. Unset values are marked by
 * sentinels: -1 for int codes, empty strings, DateTime.MinValue and NOTSELECTED. Every failed
 * check throws BRAVOLIX_ParameterException; no check returns false.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCA実行処理抽象クラス
    /// </summary>
    [Serializable]
    public class clsDCACoreJob : ICSRCTask
    {
        /// <summary>
        /// DCA実行処理指示ターゲットデバイス種別
        /// </summary>
        private enumDCADeviceJobTargetType _TargetType;
        /// <summary>
        /// センターID
        /// </summary>
        private string _CenterID;
        /// <summary>
        /// DCA_ID
        /// </summary>
        private string _DCAID;
        /// <summary>
        /// 対象装置ID
        /// </summary>
        private string _DeviceID;
        /// <summary>
        /// ステータスコード
        /// </summary>
        private int _StatusCode;
        /// <summary>
        /// アクションコード
        /// </summary>
        private int _ActionCode;
        /// <summary>
        /// 処理ID
        /// </summary>
        private string _JobID;
        /// <summary>
        /// DCA機能カテゴリコード
        /// </summary>
        private int _CategoryCode;
        /// <summary>
        /// DCA処理モードコード
        /// </summary>
        private int _ModeCode;
        /// <summary>
        /// エラーコード
        /// </summary>
        private int _ErrorCode;
        /// <summary>
        /// DCA実行処理結果
        /// </summary>
        private int _DCAJobResult;
        /// <summary>
        /// DCA実行処理予約日時
        /// </summary>
        private DateTime _ReservedDate;
        /// <summary>
        /// DCA実行処理開始日時
        /// </summary>
        private DateTime _StartDate;
        /// <summary>
        /// DCA実行処理終了日時
        /// </summary>
        private DateTime _DoneDate;
        /// <summary>
        /// アプリケーション名
        /// </summary>
        private string _ApplicationName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCACoreJob()
        {
            // These defaults are what the checks treat as missing: NOTSELECTED, empty IDs and a
            // negative ActionCode or CategoryCode. An instance made by this constructor and never
            // filled in therefore fails both CheckInputItemForCreate and CheckInputItemForSet.
            _TargetType = enumDCADeviceJobTargetType.NOTSELECTED;
            _CenterID = string.Empty;
            _DCAID = string.Empty;
            _DeviceID = string.Empty;
            // StatusCode, ModeCode, ErrorCode and DCAJobResult also start at -1, but no check in
            // this class reads them, so -1 passes through conversion unchanged.
            _StatusCode = -1;
            _ActionCode = -1;
            _JobID = string.Empty;
            _CategoryCode = -1;
            _ModeCode = -1;
            _ErrorCode = -1;
            _DCAJobResult = -1;
            // No check reads the three dates, so DateTime.MinValue is accepted and is sent as is
            // by ConvertToWebIF.
            _ReservedDate = DateTime.MinValue;
            _StartDate = DateTime.MinValue;
            _DoneDate = DateTime.MinValue;
            _ApplicationName = string.Empty;
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// DCA実行処理指示ターゲットデバイス種別
        /// </summary>
        public enumDCADeviceJobTargetType TargetType
        {
            // Every property below only stores or returns its field, with no check on assignment;
            // invalid values are caught only when one of the Check methods is called.
            get { return _TargetType; }
            set { _TargetType = value; }
        }
        /// <summary>
        /// センターID
        /// </summary>
        public string CenterID
        {
            get { return _CenterID; }
            set { _CenterID = value; }
        }
        /// <summary>
        /// DCA_ID
        /// </summary>
        public string DCAID
        {
            get { return _DCAID; }
            set { _DCAID = value; }
        }
        /// <summary>
        /// 対象装置ID
        /// </summary>
        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }
        /// <summary>
        /// ステータスコード
        /// </summary>
        public int StatusCode
        {
            get { return _StatusCode; }
            set { _StatusCode = value; }
        }
        /// <summary>
        /// アクションコード
        /// </summary>
        public int ActionCode
        {
            get { return _ActionCode; }
            set { _ActionCode = value; }
        }
        /// <summary>
        /// 処理ID
        /// </summary>
        public string JobID
        {
            get { return _JobID; }
            set { _JobID = value; }
        }
        /// <summary>
        /// DCA機能カテゴリコード
        /// </summary>
        public int CategoryCode
        {
            get { return _CategoryCode; }
            set { _CategoryCode = value; }
        }
        /// <summary>
        /// DCA処理モードコード
        /// </summary>
        public int ModeCode
        {
            get { return _ModeCode; }
            set { _ModeCode = value; }
        }
        /// <summary>
        /// エラーコード
        /// </summary>
        public int ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }
        /// <summary>
        /// DCA実行処理結果
        /// </summary>
        public int DCAJobResult
        {
            get { return _DCAJobResult; }
            set { _DCAJobResult = value; }
        }
        /// <summary>
        /// DCA実行処理予約日時
        /// </summary>
        public DateTime ReservedDate
        {
            get { return _ReservedDate; }
            set { _ReservedDate = value; }
        }
        /// <summary>
        /// DCA実行処理開始日時
        /// </summary>
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        /// <summary>
        /// DCA実行処理終了日時
        /// </summary>
        public DateTime DoneDate
        {
            get { return _DoneDate; }
            set { _DoneDate = value; }
        }

        /// <summary>
        /// アプリケーション名
        /// </summary>
        public string ApplicationName
        {
            get { return _ApplicationName; }
            set { _ApplicationName = value; }
        }

        /// <summary>
        /// Web-IF用構造体へ変換
        /// </summary>
        /// <returns>Web-IF用構造体</returns>
        public object ConvertToWebIF()
        {
            // Each call makes a new cDCACoreJob and copies fields into it one by one; it returns
            // it as object, so callers must cast. A field added to this class must be added here
            // and in SetFromWebIF, or it is lost in transfer.
            cDCACoreJob wInfo = new cDCACoreJob();
            // An enum cast keeps the numeric value, so enumDCADeviceJobTargetType and
            // eDCADeviceJobTargetType must use the same number for each matching member, or the
            // target type changes meaning in transfer.
            wInfo.TargetType = (eDCADeviceJobTargetType)this.TargetType;
            wInfo.CenterID = this.CenterID;
            wInfo.DCAID = this.DCAID;
            wInfo.DeviceID = this.DeviceID;
            wInfo.StatusCode = this.StatusCode;
            wInfo.ActionCode = this.ActionCode;
            wInfo.JobID = this.JobID;
            wInfo.CategoryCode = this.CategoryCode;
            wInfo.ModeCode = this.ModeCode;
            wInfo.ErrorCode = this.ErrorCode;
            wInfo.DCAJobResult = this.DCAJobResult;
            wInfo.ReservedDate = this.ReservedDate;
            wInfo.StartDate = this.StartDate;
            wInfo.DoneDate = this.DoneDate;
            wInfo.ApplicationName = this.ApplicationName;
            return wInfo;
        }

        /// <summary>
        /// Web-IF用構造体から設定
        /// </summary>
        /// <param name="objWebIF">Web-IF用構造体</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The direct cast throws InvalidCastException if objWebIF is not a cDCACoreJob. A null
            // argument passes the cast and then fails with NullReferenceException on the next
            // line.
            cDCACoreJob wInfo = (cDCACoreJob)objWebIF;
            // This is the reverse numeric cast of the one in ConvertToWebIF, with the same rule
            // that both enums keep matching values.
            this.TargetType = (enumDCADeviceJobTargetType)wInfo.TargetType;
            this.CenterID = wInfo.CenterID;
            this.DCAID = wInfo.DCAID;
            this.DeviceID = wInfo.DeviceID;
            this.StatusCode = wInfo.StatusCode;
            this.ActionCode = wInfo.ActionCode;
            this.JobID = wInfo.JobID;
            this.CategoryCode = wInfo.CategoryCode;
            this.ModeCode = wInfo.ModeCode;
            this.ErrorCode = wInfo.ErrorCode;
            this.DCAJobResult = wInfo.DCAJobResult;
            this.ReservedDate = wInfo.ReservedDate;
            this.StartDate = wInfo.StartDate;
            this.DoneDate = wInfo.DoneDate;
            this.ApplicationName = wInfo.ApplicationName;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 生成を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public bool CheckInputItemForCreate()
        {
            //// 必須項目のチェック
            // ターゲット区分
            if (this.TargetType == enumDCADeviceJobTargetType.NOTSELECTED)
            {
                // TargetType is tested before the other required fields. Both failures throw the
                // same ParamException05 text plus the runtime type name, so the message does not
                // say which field was missing. A derived instance reports its own class name.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }
            // センターID
            // DCAID
            // デバイスID
            // アクションコード
            // DCA機能カテゴリーコード
            if (string.IsNullOrEmpty(this.CenterID) ||
                string.IsNullOrEmpty(this.DCAID) ||
                string.IsNullOrEmpty(this.DeviceID) ||
                this.ActionCode < 0 ||
                this.CategoryCode < 0)
            {
                // Creation requires non-empty CenterID, DCAID and DeviceID and a non-negative
                // ActionCode and CategoryCode. For example, ActionCode 0 passes and the default -1
                // throws. JobID is not required here.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            // Lengths are checked only after the required fields have passed, so a missing field
            // always reports ParamException05 rather than ParamException04.
            this.CheckValueRange();

            // Every failing path throws, so reaching this line means all checks passed.
            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 類似レコードの存在チェックを行わずに更新を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public bool CheckInputItemForSet()
        {
            //// 必須項目のチェック
            // ターゲット区分
            if (this.TargetType == enumDCADeviceJobTargetType.NOTSELECTED)
            {
                // The update check opens with the same TargetType test as the create check.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }
            // センターID
            // DCAID
            // デバイスID
            // アクションコード
            // 処理ID
            // DCA機能カテゴリーコード
            if (string.IsNullOrEmpty(this.CenterID) ||
                string.IsNullOrEmpty(this.DCAID) ||
                string.IsNullOrEmpty(this.DeviceID) ||
                this.ActionCode < 0 ||
                string.IsNullOrEmpty(this.JobID) ||
                this.CategoryCode < 0)
            {
                // This differs from the create check only in also requiring a non-empty JobID.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの全メンバの値の範囲をチェックする
        /// </summary>
        /// <returns>正常時はtrue、異常時はFALSE</returns>
        public bool CheckValueRange()
        {
            // Each length check runs only when the string is non-empty, so a null or empty value
            // passes here. Whether the field must be present is left to the required-field checks
            // in the two callers.
            if (!string.IsNullOrEmpty(this.CenterID))
            {
                // センターID
                if (this.CenterID.Length < 1 || this.CenterID.Length > 5)
                {
                    // CenterID may be 1 to 5 characters. For example, "12345" passes and "123456"
                    // throws ParamException04 followed by the runtime type name and ".CenterID".
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CenterID");
                }
            }
            if (!string.IsNullOrEmpty(this.DCAID))
            {
                // DCAID
                if (this.DCAID.Length < 1 || this.DCAID.Length > 15)
                {
                    // DCAID may be at most 15 characters.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DCAID");
                }
            }
            if (!string.IsNullOrEmpty(this.DeviceID))
            {
                // デバイスID
                if (this.DeviceID.Length < 1 || this.DeviceID.Length > 42)
                {
                    // DeviceID may be at most 42 characters.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DeviceID");
                }
            }
            if (!string.IsNullOrEmpty(this.JobID))
            {
                // 処理ID
                if (this.JobID.Length < 1 || this.JobID.Length > 15)
                {
                    // JobID may be at most 15 characters. It is checked here even on create, where
                    // it is optional.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".JobID");
                }
            }
            // アプリケーション名
            if (!string.IsNullOrEmpty(this.ApplicationName))
            {
                // ApplicationName is never required, but when it is given it may be at most 32
                // characters.
                if (this.ApplicationName.Length < 1 || this.ApplicationName.Length > 32)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ApplicationName");
                }
            }
            // Every failing branch throws, so the only value this method returns is true.
            return true;
        }
        #endregion
    }
}
