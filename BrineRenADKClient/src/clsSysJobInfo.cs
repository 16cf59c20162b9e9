/*
 * Shared base for system jobs such as database backups. It holds the job ID, name, application and
 * creator IDs, type, status, result, message and three timestamps. ConvertToWebIF fills these into
 * a cDBBackupJobInfo web object, while SetFromWebIF reads them back from a cSysJobInfo.
 * CheckValueRange enforces the text length limits and delegates to the nested ID objects. The
 * shown subclasses call base.CheckInputItemForSet to apply these rules and then run their own
 * checks.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// システム処理ジョブ情報のクラスです。
    /// </summary>
    [Serializable()]
    public class clsSysJobInfo
    {
        /// <summary>
        /// It may be null. CheckValueRange limits it to 15 characters.
        /// </summary>
        private String _SysJobID;
        private String _Name;
        private clsApplicationID _ApplicationID;
        private clsUserID _CreateUserID;
        private enumSysJobType _JobType;
        private enumSysJobStatus _JobStatus;
        private enumResult _Result;
        private String _Message;
        /// <summary>
        /// The three timestamps are DateTime values, so any not assigned stay at DateTime.MinValue.
        /// None of them is validated.
        /// </summary>
        private DateTime _CreatedTime;
        private DateTime _ExecutionTime;
        private DateTime _ConfirmedTime;


        /// <summary>
        /// clsSysJobInfoのデフォルトコンストラクタです
        /// </summary>
        public clsSysJobInfo()
        {
            // Both enums start as NOTSELECTED, so a caller must set JobType and JobStatus
            // explicitly for them to carry meaning.
            this._JobType = enumSysJobType.NOTSELECTED;
            this._JobStatus = enumSysJobStatus.NOTSELECTED;
            // The result starts as OK before the job has run.
            this._Result = enumResult.OK;
        }


        /// <summary>
        /// システムジョブID
        /// </summary>
        /// <remarks>
        /// ジョブ登録（作成）により、Server側で自動生成し編集結果を返す。
        /// </remarks>
        public String SysJobID
        {
            get { return this._SysJobID; }
            set { this._SysJobID = value; }
        }

        /// <summary>
        /// ジョブ名称
        /// </summary>
        /// <remarks>
        /// ジョブリスト画面で表示する文字列(0-50文字）
        /// </remarks>
        public String Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// アプリケーションID
        /// </summary>
        public clsApplicationID ApplicationID
        {
            get { return this._ApplicationID; }
            set { this._ApplicationID = value; }
        }

        /// <summary>
        /// ジョブ登録者ユーザID
        /// </summary>
        public clsUserID CreateUserID
        {
            get { return this._CreateUserID; }
            set { this._CreateUserID = value; }
        }

        /// <summary>
        /// システムジョブ種別
        /// </summary>
        public enumSysJobType JobType
        {
            get { return this._JobType; }
            set { this._JobType = value; }
        }

        /// <summary>
        /// ジョブ状態
        /// </summary>
        public enumSysJobStatus JobStatus
        {
            get { return this._JobStatus; }
            set { this._JobStatus = value; }
        }

        /// <summary>
        /// 処理結果
        /// </summary>
        public enumResult Result
        {
            get { return this._Result; }
            set { this._Result = value; }
        }

        /// <summary>
        /// メッセージ
        /// </summary>
        /// <remarks>
        /// エラー理由およびシステムメッセージのオペレータへの通知。0-1024文字
        /// </remarks>
        public String Message
        {
            get { return this._Message; }
            set { this._Message = value; }
        }

        /// <summary>
        /// ジョブ実行要求受付時刻
        /// </summary>
        /// <remarks>
        /// ジョブ登録要求受付時刻のことであり、ジョブ実行条件の日時とは無関係である。
        /// </remarks>
        public DateTime CreatedTime
        {
            get { return this._CreatedTime; }
            set { this._CreatedTime = value; }
        }

        /// <summary>
        /// ジョブ最終実行時刻
        /// </summary>
        public DateTime ExecutionTime
        {
            get { return this._ExecutionTime; }
            set { this._ExecutionTime = value; }
        }

        /// <summary>
        /// オペレータへのエラー通知を確認した時刻
        /// </summary>
        public DateTime ConfirmedTime
        {
            get { return this._ConfirmedTime; }
            set { this._ConfirmedTime = value; }
        }


        /// <summary>
        /// 自クラスで保持しているプロパティをWebIFのオブジェクトに変換します。
        /// </summary>
        /// <returns>WebIFに変換したオブジェクト</returns>
        public Object ConvertToWebIF()
        {
            // The common fields are written into a cDBBackupJobInfo web object. Subclass
            // properties are not filled here, so the shown subclasses build their own objects
            // instead.
            BrineRen.ADK.Client.WebServiceIF.cDBBackupJobInfo webIF = new BrineRen.ADK.Client.WebServiceIF.cDBBackupJobInfo();

            webIF.SysJobID = this.SysJobID;
            webIF.Name = this.Name;
            webIF.JobType = (WebServiceIF.eSysJobType)this.JobType;
            webIF.JobStatus = (WebServiceIF.eSysJobStatus)this.JobStatus;
            webIF.Result = (WebServiceIF.eResult)this.Result;
            webIF.Message = this.Message;
            webIF.CreatedTime = this.CreatedTime;
            webIF.ExecutionTime = this.ExecutionTime;
            webIF.ConfirmedTime = this.ConfirmedTime;
            // Nested IDs are converted only when non-null; otherwise the web fields keep their
            // defaults.
            if (this.ApplicationID != null) { webIF.ApplicationID = (WebServiceIF.cApplicationID)this.ApplicationID.ConvertToWebIF(); }
            if (this.CreateUserID != null) { webIF.CreateUserID = (WebServiceIF.cUserID)this.CreateUserID.ConvertToWebIF(); }

            return webIF;
        }

        /// <summary>
        /// WebIFのオブジェクトから自クラスで保持するプロパティにセットします。
        /// </summary>
        /// <param name="objWebIF">格納元のWebIFのオブジェクト</param>
        public void SetFromWebIF(Object objWebIF)
        {
            // キャストしてWebIFのオブジェクトに変換
            BrineRen.ADK.Client.WebServiceIF.cSysJobInfo webIF = (BrineRen.ADK.Client.WebServiceIF.cSysJobInfo)objWebIF;

            // The cast above expects a cSysJobInfo. Enums come back by underlying numeric value,
            // so both enum sets must stay aligned.
            this.SysJobID = webIF.SysJobID;
            this.Name = webIF.Name;
            this.JobType = (enumSysJobType)webIF.JobType;
            this.JobStatus = (enumSysJobStatus)webIF.JobStatus;
            this.Result = (enumResult)webIF.Result;
            this.Message = webIF.Message;
            this.CreatedTime = webIF.CreatedTime;
            this.ExecutionTime = webIF.ExecutionTime;
            this.ConfirmedTime = webIF.ConfirmedTime;
            // Fresh ID objects are created from the web values. A null web value sets the local
            // property to null.
            if (webIF.ApplicationID != null) { this.ApplicationID = new clsApplicationID(); this.ApplicationID.SetFromWebIF(webIF.ApplicationID); } else { this.ApplicationID = null; }
            if (webIF.CreateUserID != null) { this.CreateUserID = new clsUserID(); this.CreateUserID.SetFromWebIF(webIF.CreateUserID); } else { this.CreateUserID = null; }
        }


        /// <summary>
        ///  作成時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 true</returns>
        public bool CheckInputItemForCreate()
        {
            //プロパティの値チェック
            this.CheckValueRange();

            // On create, only the shared range checks of CheckValueRange run.
            return true;
        }

        /// <summary>
        /// 変更時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 true</returns>
        public bool CheckInputItemForSet()
        {
            //プロパティの値チェック
            this.CheckValueRange();

            // The same checks run as on create. Subclasses reach this method through
            // base.CheckInputItemForSet, and its call to CheckValueRange binds to this class's
            // version, not to a subclass version.
            return true;
        }

        /// <summary>
        /// プロパティの値を検査します。
        /// </summary>
        /// <returns>常時ture</returns>
        public bool CheckValueRange()
        {
            // SysJobIDのチェック
            if (this.SysJobID != null)
            {
                // A SysJobID longer than 15 characters throws ParamException05 with ".SysJobID". A
                // null ID, as before the server has assigned one, is skipped.
                if ((this.SysJobID.Length < 0) || (this.SysJobID.Length > 15))
                {
                    // 例外を発生させる
                    throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name + ".SysJobID");
                }

            }

            // Nameのチェック
            if (this.Name != null)
            {
                // Name may be null. Otherwise it must be at most 50 characters, so a 51-character
                // name throws.
                if ((this.Name.Length < 0) || (this.Name.Length > 50))
                {
                    // 例外を発生させる
                    throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name + ".Name");
                }
            }

            // Messageのチェック
            if (this.Message != null)
            {
                // Message is limited to 1024 characters. The nested ID objects below apply their
                // own CheckValueRange only when present.
                if ((this.Message.Length < 0) || (this.Message.Length > 1024))
                {
                    // 例外を発生させる
                    throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name + ".Message");
                }
            }

            // ApplicationIDのチェック
            if (this.ApplicationID != null)
            {
                // プロパティの値チェック
                this.ApplicationID.CheckValueRange();
            }

            // CreateUserIDのチェック
            if (this.CreateUserID != null)
            {
                // プロパティの値チェック
                this.CreateUserID.CheckValueRange();
            }

            // ※JobType,JobStatusはEnumのチェックと同じなので省略

            // ※ResultはOK, NG, FAILEDで固定なのでチェック不用

            // ※CreatedTime,ExecutionTime,ConfirmedTimeはDateTimeのチェック不用

            return true;
        }
    }
}
