/*
 * Describes a system job aimed at one ComServerID, adding that string to the common clsSysJobInfo
 * fields, and maps it to and from the cInitModemJobInfo web-service type. ConvertToWebIF builds a
 * new WebIF object, and SetFromWebIF overwrites this object's fields. Both copy the shared fields
 * one by one, cast the job enums by numeric value, and delegate ApplicationID and CreateUserID to
 * their own conversions. Its only rule of its own is the 1 to 15 character length of ComServerID,
 * and the Set path runs the base checks first.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// モデム初期化ジョブ情報を表現するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスは、WebサービスIF（<see cref="BrineRen.ADK.Client.WebServiceIF.cInitModemJobInfo"/>）と
    /// 基本クラス（<see cref="BrineRen.ADK.Client.clsSysJobInfo"/>）で構成されます。
    /// </remarks>
    [System.Serializable]
    public class clsInitModemJobInfo : clsSysJobInfo, ICSRCTask
    {
        #region メンバ変数宣言
        /// <summary>
        /// Null means no ID is given, and CheckValueRange accepts it.
        /// </summary>
        private string _ComServerID;
#endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を含まない、新規に<see cref="clsInitModemJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsInitModemJobInfo()
        {
        }

        /// <summary>
        /// <see cref="clsInitModemJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="comServerID">モ受get/set 詳細はSaaS受変を参照</param>
        public clsInitModemJobInfo(
        							string comServerID
        )
        {
        							// Only the ID is set; all inherited job fields keep whatever
        							// the base constructor gives them.
        							_ComServerID = comServerID;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// モ受get/set 詳細はSaaS受変を参照
        /// </summary>
        public string ComServerID
        {
            get { return _ComServerID; }
            set { _ComServerID = value;}
        }
        #endregion

        #region 内部変数WebIFとの値の相互変換への値の変換(private)

        /// <summary>
        /// 内部変数を<see cref="cInitModemJobInfo"/> WebIFクラスへ変換します。
        /// </summary>
        /// <returns>変換された<see cref="cInitModemJobInfo"/> WebIF クラスの新しいインスタンス。</returns>
        public object ConvertToWebIF()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:6
			WebServiceIF.cInitModemJobInfo wsInitModemJobInfo = new cInitModemJobInfo();
			// The shared job fields are copied directly, in the same order as in the other job
			// classes, without going through a base-class conversion.
			wsInitModemJobInfo.SysJobID		= this.SysJobID;
			wsInitModemJobInfo.Name		= this.Name;
			// The enum casts carry only the numeric value, so client and WebIF enum members must
			// line up by number.
			wsInitModemJobInfo.JobType		= (eSysJobType)this.JobType;
			wsInitModemJobInfo.JobStatus		= (eSysJobStatus)this.JobStatus;
			wsInitModemJobInfo.Result		= (eResult)this.Result;
			wsInitModemJobInfo.Message		= this.Message;
			wsInitModemJobInfo.CreatedTime		= this.CreatedTime;
			wsInitModemJobInfo.ExecutionTime		= this.ExecutionTime;
			wsInitModemJobInfo.ConfirmedTime		= this.ConfirmedTime;
			// A null ApplicationID or CreateUserID is not written, leaving that field on the new
			// WebIF object as its constructor set it.
			if (this.ApplicationID != null)
			{
				wsInitModemJobInfo.ApplicationID	= (cApplicationID)this.ApplicationID.ConvertToWebIF();
			}
			if (this.CreateUserID != null)
			{
				wsInitModemJobInfo.CreateUserID	= (cUserID)this.CreateUserID.ConvertToWebIF();
			}
			// The ID string is copied as given; its length is checked only in CheckValueRange.
			wsInitModemJobInfo.ComServerID		= this.ComServerID;
			return wsInitModemJobInfo;
		}

        /// <summary>
        /// WebIF側から取得した<see cref="cInitModemJobInfo"/> WebIF クラスの値を内部変数に値を設定します。
        /// </summary>
        /// <param name="objWebIF"><see cref="cInitModemJobInfo"/> WebIF クラスのインスタンス変数</param>
        public void SetFromWebIF(object objWebIF)
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:7
			WebServiceIF.cInitModemJobInfo wsInitModemJobInfo = (WebServiceIF.cInitModemJobInfo) objWebIF;
			// The fields are overwritten in place, so any code holding this object sees the new
			// values at once.
			this.SysJobID		= wsInitModemJobInfo.SysJobID;
			this.Name		= wsInitModemJobInfo.Name;
			this.JobType		= (enumSysJobType)wsInitModemJobInfo.JobType;
			this.JobStatus		= (enumSysJobStatus)wsInitModemJobInfo.JobStatus;
			this.Result		= (enumResult)wsInitModemJobInfo.Result;
			this.Message		= wsInitModemJobInfo.Message;
			this.CreatedTime		= wsInitModemJobInfo.CreatedTime;
			this.ExecutionTime		= wsInitModemJobInfo.ExecutionTime;
			this.ConfirmedTime		= wsInitModemJobInfo.ConfirmedTime;
			// Nested IDs are rebuilt as new objects when present and set to null when absent.
			if (wsInitModemJobInfo.ApplicationID != null)
			{
				this.ApplicationID = new clsApplicationID();
				this.ApplicationID.SetFromWebIF(wsInitModemJobInfo.ApplicationID);
			}
			else
			{
				this.ApplicationID = null;
			}
			if (wsInitModemJobInfo.CreateUserID != null)
			{
				this.CreateUserID = new clsUserID();
				this.CreateUserID.SetFromWebIF(wsInitModemJobInfo.CreateUserID);
			}
			else
			{
				this.CreateUserID = null;
			}
			// This method does not range-check the values it receives from the WebIF side.
			this.ComServerID		= wsInitModemJobInfo.ComServerID;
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
            // Create checks only ComServerID; the clsSysJobInfo checks are reached only through
            // CheckInputItemForSet.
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
            // The base checks run first, so their errors take precedence over a bad ComServerID.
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
			if (this.ComServerID != null)
			{
				// A 16-character ID throws with the ParamException04 text followed by
				// "clsInitModemJobInfo.ComServerID"; a 15-character ID passes.
				if (this.ComServerID.Length < 1 || this.ComServerID.Length > 15)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ComServerID");
				}
			}
			return true;
		}
        #endregion
    }
}
