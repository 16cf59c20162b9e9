/*
 * Describes a database cleaning system job whose only field of its own is a clsPeriodicDateTime
 * schedule, and maps it to and from the cDBCleaningJobInfo web-service type. The conversions copy
 * the shared clsSysJobInfo fields one by one and cast the job enums by numeric value. The nested
 * ApplicationID, CreateUserID and DateTimes objects are handed to their own conversion methods.
 * Validation delegates to the schedule's CheckValueRange, and the base-class checks are added on
 * the Set path only.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DBクリーニングジョブ情報を表現するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスは、WebサービスIF（<see cref="BrineRen.ADK.Client.WebServiceIF.cDBCleaningJobInfo"/>）と
    /// 基本クラス（<see cref="BrineRen.ADK.Client.clsSysJobInfo"/>）で構成されます。
    /// </remarks>
    [System.Serializable]
    public class clsDBCleaningJobInfo : clsSysJobInfo, ICSRCTask
    {
        #region メンバ変数宣言
        /// <summary>
        /// A null schedule is allowed; it is then skipped by both the conversion and the check.
        /// </summary>
        private clsPeriodicDateTime _DateTimes;
#endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を含まない、新規に<see cref="clsDBCleaningJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsDBCleaningJobInfo()
        {
        }

        /// <summary>
        /// <see cref="clsDBCleaningJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="dateTimes">モ受@DBクリーニングスケジュールを参照</param>
        public clsDBCleaningJobInfo(
        							clsPeriodicDateTime dateTimes
        )
        {
        							// The schedule passed in is stored as it is, so the caller and
        							// this job share the same instance.
        							_DateTimes = dateTimes;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// モ受@DBクリーニングスケジュールを参照
        /// </summary>
        public clsPeriodicDateTime DateTimes
        {
            get { return _DateTimes; }
            set { _DateTimes = value;}
        }
        #endregion

        #region 内部変数WebIFとの値の相互変換への値の変換(private)

        /// <summary>
        /// 内部変数を<see cref="cDBCleaningJobInfo"/> WebIFクラスへ変換します。
        /// </summary>
        /// <returns>変換された<see cref="cDBCleaningJobInfo"/> WebIF クラスの新しいインスタンス。</returns>
        public object ConvertToWebIF()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:6
			WebServiceIF.cDBCleaningJobInfo wsDBCleaningJobInfo = new cDBCleaningJobInfo();
			wsDBCleaningJobInfo.SysJobID		= this.SysJobID;
			wsDBCleaningJobInfo.Name		= this.Name;
			// The three job enums are converted into the WebIF enums by numeric value, so each
			// enum pair must keep matching numbers.
			wsDBCleaningJobInfo.JobType		= (eSysJobType)this.JobType;
			wsDBCleaningJobInfo.JobStatus		= (eSysJobStatus)this.JobStatus;
			wsDBCleaningJobInfo.Result		= (eResult)this.Result;
			wsDBCleaningJobInfo.Message		= this.Message;
			wsDBCleaningJobInfo.CreatedTime		= this.CreatedTime;
			wsDBCleaningJobInfo.ExecutionTime		= this.ExecutionTime;
			wsDBCleaningJobInfo.ConfirmedTime		= this.ConfirmedTime;
			// Null nested objects are not written at all, leaving the new WebIF object's fields as
			// its constructor set them.
			if (this.ApplicationID != null)
			{
				wsDBCleaningJobInfo.ApplicationID	= (cApplicationID)this.ApplicationID.ConvertToWebIF();
			}
			if (this.CreateUserID != null)
			{
				wsDBCleaningJobInfo.CreateUserID	= (cUserID)this.CreateUserID.ConvertToWebIF();
			}
			if (this.DateTimes != null)
			{
				// The schedule is converted through its own ConvertToWebIF, and the returned
				// object is cast to cPeriodicDateTime.
				wsDBCleaningJobInfo.DateTimes	= (cPeriodicDateTime)this.DateTimes.ConvertToWebIF();
			}
			return wsDBCleaningJobInfo;
		}

        /// <summary>
        /// WebIF側から取得した<see cref="cDBCleaningJobInfo"/> WebIF クラスの値を内部変数に値を設定します。
        /// </summary>
        /// <param name="objWebIF"><see cref="cDBCleaningJobInfo"/> WebIF クラスのインスタンス変数</param>
        public void SetFromWebIF(object objWebIF)
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:7
			WebServiceIF.cDBCleaningJobInfo wsDBCleaningJobInfo = (WebServiceIF.cDBCleaningJobInfo) objWebIF;
			this.SysJobID		= wsDBCleaningJobInfo.SysJobID;
			this.Name		= wsDBCleaningJobInfo.Name;
			// The enums come back by numeric value, mirroring the casts in ConvertToWebIF.
			this.JobType		= (enumSysJobType)wsDBCleaningJobInfo.JobType;
			this.JobStatus		= (enumSysJobStatus)wsDBCleaningJobInfo.JobStatus;
			this.Result		= (enumResult)wsDBCleaningJobInfo.Result;
			this.Message		= wsDBCleaningJobInfo.Message;
			this.CreatedTime		= wsDBCleaningJobInfo.CreatedTime;
			this.ExecutionTime		= wsDBCleaningJobInfo.ExecutionTime;
			this.ConfirmedTime		= wsDBCleaningJobInfo.ConfirmedTime;
			// Each nested object is rebuilt as a new instance when present and set to null when
			// absent, so nothing from the earlier state survives.
			if (wsDBCleaningJobInfo.ApplicationID != null)
			{
				this.ApplicationID = new clsApplicationID();
				this.ApplicationID.SetFromWebIF(wsDBCleaningJobInfo.ApplicationID);
			}
			else
			{
				this.ApplicationID = null;
			}
			if (wsDBCleaningJobInfo.CreateUserID != null)
			{
				this.CreateUserID = new clsUserID();
				this.CreateUserID.SetFromWebIF(wsDBCleaningJobInfo.CreateUserID);
			}
			else
			{
				this.CreateUserID = null;
			}
			if (wsDBCleaningJobInfo.DateTimes != null)
			{
				// A new clsPeriodicDateTime replaces any schedule held before, including one
				// shared with a caller through the constructor.
				this.DateTimes = new clsPeriodicDateTime();
				this.DateTimes.SetFromWebIF(wsDBCleaningJobInfo.DateTimes);
			}
			else
			{
				this.DateTimes = null;
			}
		}
        #endregion

        #region 入力チェック用メソッド(ICSRCTask メンバ)

        /// <summary>
        /// このインスタンスを新規作成する場合の入力情報に指定された情報に対し範囲チェック及び整合性チェックを行います。
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException"> 指定された情報が正しくない場合</exception>
        public bool CheckInputItemForCreate()
        {
            // Only the schedule is checked on create; the clsSysJobInfo checks are not called
            // here.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// このインスタンスを変更する場合の入力情報に指定された内容に対し範囲チェック及び整合性チェックを行います。 
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException"> 指定された情報が正しくない場合</exception>
        public bool CheckInputItemForSet()
        {
            // The shared job-field checks run before the schedule check, so their errors are
            // reported first.
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return true;
		}

        /// <summary>
        /// 各properties毎の値をバリエーションの範囲でチェックを行います。
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException">
        /// 指定された情報が正しくない場合
        /// </exception>
        public bool CheckValueRange()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:8
			if (this.DateTimes != null)
			{
				// Any BRAVOLIX_ParameterException raised by the schedule's check passes straight
				// out of this method.
				this.DateTimes.CheckValueRange();
			}
			return true;
		}
        #endregion
    }
}
