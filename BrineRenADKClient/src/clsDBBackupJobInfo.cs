/*
 * Represents a scheduled database backup system job, adding a periodic schedule and a backup mode
 * to the shared fields of clsSysJobInfo. ConvertToWebIF and SetFromWebIF map all fields to and
 * from cDBBackupJobInfo. The nested schedule is delegated to clsPeriodicDateTime's own conversion
 * methods. Validation checks only the schedule, through its CheckValueRange, with the set path
 * also running the base limits first.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// システム処理DBバックアップジョブ情報のクラスです。（2.50拡張）
    /// </summary>
    [Serializable()]
    public class clsDBBackupJobInfo : clsSysJobInfo, ICSRCTask
    {
        /// <summary>
        /// It may be null. A non-null schedule is validated by its own CheckValueRange and
        /// converted by its own conversion methods.
        /// </summary>
        private clsPeriodicDateTime _DateTimes;
        /// <summary>
        /// It is copied by enum cast and not validated.
        /// </summary>
        private enumBackupType _Mode;

        /// <summary>
        /// clsDBBackupJobInfoのデフォルトコンストラクタです
        /// </summary>
        public clsDBBackupJobInfo()
            : base()
        {
        }

        /// <summary>
        /// clsDBBackupJobInfoのパラメタありコンストラクタです
        /// </summary>
        /// <param name="dateTimes">DB自動バックアップスケジュール日時情報</param>
        public clsDBBackupJobInfo(clsPeriodicDateTime dateTimes)
        {
            // The schedule object is stored by reference, not copied. The parameterless base
            // constructor still supplies the job type, status and result defaults.
            this._DateTimes = dateTimes;
        }

        /// <summary>
        /// DB自動バックアップスケジュール日時情報
        /// </summary>
        /// <remarks>
        /// DB自動バックアップ実行時刻 [拡張仕様]
        /// </remarks>
        public clsPeriodicDateTime DateTimes
        {
            get { return this._DateTimes; }
            set { this._DateTimes = value; }
        }

        /// <summary>
        /// バックアップタイプ
        /// </summary>
        /// <remarks>
        /// バックアップタイプ [拡張仕様]
        /// </remarks>
        public enumBackupType Mode
        {
            get { return this._Mode; }
            set { this._Mode = value; }
        }

        /// <summary>
        /// 自クラスで保持しているプロパティをWebIFのオブジェクトに変換します。
        /// </summary>
        /// <returns>WebIFに変換したオブジェクト</returns>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cDBBackupJobInfo webIF = new BrineRen.ADK.Client.WebServiceIF.cDBBackupJobInfo();

            // The shared fields are copied directly rather than through the base ConvertToWebIF.
            webIF.SysJobID = this.SysJobID;
            webIF.Name = this.Name;
            webIF.JobType = (WebServiceIF.eSysJobType)this.JobType;
            webIF.JobStatus = (WebServiceIF.eSysJobStatus)this.JobStatus;
            webIF.Result = (WebServiceIF.eResult)this.Result;
            webIF.Message = this.Message;
            webIF.CreatedTime = this.CreatedTime;
            webIF.ExecutionTime = this.ExecutionTime;
            webIF.ConfirmedTime = this.ConfirmedTime;
            if (this.ApplicationID != null) { webIF.ApplicationID = (WebServiceIF.cApplicationID)this.ApplicationID.ConvertToWebIF(); }
            if (this.CreateUserID != null) { webIF.CreateUserID = (WebServiceIF.cUserID)this.CreateUserID.ConvertToWebIF(); }
            // The mode is cast by number to WebServiceIF.eBackupType. The schedule is converted
            // only when present, so a null DateTimes leaves the web field unset.
            webIF.Mode = (WebServiceIF.eBackupType)this.Mode;
            if (this.DateTimes != null) { webIF.DateTimes = (WebServiceIF.cPeriodicDateTime)this.DateTimes.ConvertToWebIF(); }

            return webIF;
        }

        /// <summary>
        /// WebIFのオブジェクトから自クラスで保持するプロパティにセットします。
        /// </summary>
        /// <param name="objWebIF">格納元のWebIFのオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // キャストしてWebIFのオブジェクトに変換
            BrineRen.ADK.Client.WebServiceIF.cDBBackupJobInfo webIF = (BrineRen.ADK.Client.WebServiceIF.cDBBackupJobInfo)objWebIF;

            // The cast above requires a cDBBackupJobInfo. A null objWebIF fails on this first
            // member access.
            this.SysJobID = webIF.SysJobID;
            this.Name = webIF.Name;
            this.JobType = (enumSysJobType)webIF.JobType;
            this.JobStatus = (enumSysJobStatus)webIF.JobStatus;
            this.Result = (enumResult)webIF.Result;
            this.Message = webIF.Message;
            this.CreatedTime = webIF.CreatedTime;
            this.ExecutionTime = webIF.ExecutionTime;
            this.ConfirmedTime = webIF.ConfirmedTime;
            if (webIF.ApplicationID != null) { this.ApplicationID = new clsApplicationID(); this.ApplicationID.SetFromWebIF(webIF.ApplicationID); } else { this.ApplicationID = null; }
            if (webIF.CreateUserID != null) { this.CreateUserID = new clsUserID(); this.CreateUserID.SetFromWebIF(webIF.CreateUserID); } else { this.CreateUserID = null; }
            this.Mode = (enumBackupType)webIF.Mode;
            // A new clsPeriodicDateTime is filled from the web schedule. A null web schedule
            // clears DateTimes.
            if (webIF.DateTimes != null) { this.DateTimes = new clsPeriodicDateTime(); this.DateTimes.SetFromWebIF(webIF.DateTimes); } else { this.DateTimes = null; }
        }

        /// <summary>
        ///  作成時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 true</returns>
        public bool CheckInputItemForCreate()
        {
            // プロパティの値チェック
            this.CheckValueRange();

            // Only the schedule is checked on create. The shared length limits of clsSysJobInfo do
            // not run on this path.
            return true;
        }

        /// <summary>
        /// 変更時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 true</returns>
        public bool CheckInputItemForSet()
        {
            // 基本クラスの設定値チェックを呼び出します。
            base.CheckInputItemForSet();

            // プロパティの値チェック
            this.CheckValueRange();

            // The base set check enforces the SysJobID, Name and Message lengths and the nested ID
            // checks before the schedule check runs.
            return true;
        }

/// <summary>
        /// プロパティの値を検査します。
        /// </summary>
        /// <returns>常時ture</returns>
        public bool CheckValueRange()
        {
            // DateTimesのチェック
            if (this.DateTimes != null)
            {
                // Any range error in the schedule is raised by clsPeriodicDateTime itself and
                // propagates out of this method. A null schedule passes.
                this.DateTimes.CheckValueRange();
            }

            // ※Modeはチェック不要
            return true;
        }
    }
}
