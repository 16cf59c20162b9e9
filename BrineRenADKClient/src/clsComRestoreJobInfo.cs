/*
 * Describes a system job that restores a common database for a given common server ID, adding that
 * ID to the shared system-job fields of clsSysJobInfo. The two conversion methods copy all fields
 * into and out of cComRestoreJobInfo by direct assignment and enum casts, without using the base
 * mapping. Validation on create covers only ComServerID. Validation on set first applies the
 * shared base limits and then the same ComServerID rule.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// システム処理共通DB復元ジョブ情報のクラスです。（2.50拡張）
    /// (2.83拡張Trigger化に伴い、機能削除 2015/11/25)
    /// </summary>
    [Serializable()]
    public class clsComRestoreJobInfo : clsSysJobInfo, ICSRCTask
    {
        /// <summary>
        /// Null is accepted. Otherwise its length must lie between 1 and 15 characters.
        /// </summary>
        private string _ComServerID;

        /// <summary>
        /// clsComRestoreJobInfoのデフォルトコンストラクタです
        /// </summary>
        public clsComRestoreJobInfo()
            : base()
        {
        }

        /// <summary>
        /// clsComRestoreJobInfoのパラメタありコンストラクタです
        /// </summary>
        /// <param name="comServerID">共通ServerID</param>
        public clsComRestoreJobInfo(string comServerID)
        {
            // The base default constructor runs implicitly before this body, so the job type,
            // status and result defaults match the default constructor.
            this._ComServerID = comServerID;
        }

        /// <summary>
        /// 共通ServerID
        /// </summary>
        /// <remarks>
        /// 共通ServerID [拡張仕様]
        /// </remarks>
        public string ComServerID
        {
            get { return this._ComServerID; }
            set { this._ComServerID = value; }
        }

        /// <summary>
        /// 自クラスで保持しているプロパティをWebIFのオブジェクトに変換します。
        /// </summary>
        /// <returns>WebIFに変換したオブジェクト</returns>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cComRestoreJobInfo webIF = new BrineRen.ADK.Client.WebServiceIF.cComRestoreJobInfo();

            // The shared fields are mapped here one by one. A field added to clsSysJobInfo has to
            // be added to this mapping as well.
            webIF.SysJobID = this.SysJobID;
            webIF.Name = this.Name;
            webIF.JobType = (WebServiceIF.eSysJobType)this.JobType;
            webIF.JobStatus = (WebServiceIF.eSysJobStatus)this.JobStatus;
            webIF.Result = (WebServiceIF.eResult)this.Result;
            webIF.Message = this.Message;
            webIF.CreatedTime = this.CreatedTime;
            webIF.ExecutionTime = this.ExecutionTime;
            webIF.ConfirmedTime = this.ConfirmedTime;
            // Null IDs are skipped, leaving the web object's ID fields at their defaults.
            if (this.ApplicationID != null) { webIF.ApplicationID = (WebServiceIF.cApplicationID)this.ApplicationID.ConvertToWebIF(); }
            if (this.CreateUserID != null) { webIF.CreateUserID = (WebServiceIF.cUserID)this.CreateUserID.ConvertToWebIF(); }
            webIF.ComServerID = this.ComServerID;

            return webIF;
        }

        /// <summary>
        /// WebIFのオブジェクトから自クラスで保持するプロパティにセットします。
        /// </summary>
        /// <param name="objWebIF">格納元のWebIFのオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // キャストしてWebIFのオブジェクトに変換
            BrineRen.ADK.Client.WebServiceIF.cComRestoreJobInfo webIF = (BrineRen.ADK.Client.WebServiceIF.cComRestoreJobInfo)objWebIF;

            // The cast above must receive a cComRestoreJobInfo, otherwise it throws
            // InvalidCastException. Enums map back by underlying number.
            this.SysJobID = webIF.SysJobID;
            this.Name = webIF.Name;
            this.JobType = (enumSysJobType)webIF.JobType;
            this.JobStatus = (enumSysJobStatus)webIF.JobStatus;
            this.Result = (enumResult)webIF.Result;
            this.Message = webIF.Message;
            this.CreatedTime = webIF.CreatedTime;
            this.ExecutionTime = webIF.ExecutionTime;
            this.ConfirmedTime = webIF.ConfirmedTime;
            // A fresh clsApplicationID or clsUserID is created for each non-null web ID. A null
            // web ID sets the local property to null.
            if (webIF.ApplicationID != null) { this.ApplicationID = new clsApplicationID(); this.ApplicationID.SetFromWebIF(webIF.ApplicationID); } else { this.ApplicationID = null; }
            if (webIF.CreateUserID != null) { this.CreateUserID = new clsUserID(); this.CreateUserID.SetFromWebIF(webIF.CreateUserID); } else { this.CreateUserID = null; }
            this.ComServerID = webIF.ComServerID;
        }

        /// <summary>
        ///  作成時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 true</returns>
        public bool CheckInputItemForCreate()
        {
            // プロパティの値チェック
            this.CheckValueRange();

            // This path runs only the ComServerID rule, so the shared SysJobID, Name and Message
            // limits are not applied on create.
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

            // The base set check applies the 15, 50 and 1024 character limits and the nested ID
            // checks before the ComServerID rule runs.
            return true;
        }

/// <summary>
        /// プロパティの値を検査します。
        /// </summary>
        /// <returns>常時ture</returns>
        public bool CheckValueRange()
        {
            // ComServerIDのチェック
            if (this.ComServerID != null)
            {
                // For example, a null ID is skipped, "" throws, and a 15-character ID passes. A
                // failure throws ParamException04 with ".ComServerID".
                if ((this.ComServerID.Length < 1) || (this.ComServerID.Length > 15))
                {
                    // 例外を発生させる
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ComServerID");
                }
            }
            // Returns true only when no exception was thrown above.
            return true;
        }
    }
}
