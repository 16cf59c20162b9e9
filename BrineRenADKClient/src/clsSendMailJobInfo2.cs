/*
 * Describes a mail-sending system job that holds the message as a clsEmailData2 and a sender user
 * ID, and maps it to and from the cSendMailJobInfo2 web-service type. The message may be the
 * clsEmailData2EX29 subtype. ConvertToWebIF tests for that subtype, and SetFromWebIF always
 * produces it, so a round trip turns a plain clsEmailData2 into a clsEmailData2EX29. Shared job
 * fields are copied one by one with enums cast by numeric value. Validation checks the sender ID
 * length and then the message.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// メール送信ジョブ情報2を表現するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスは、WebサービスIF（<see cref="BrineRen.ADK.Client.WebServiceIF.cSendMailJobInfo2"/>）と
    /// 基本クラス（<see cref="BrineRen.ADK.Client.clsSysJobInfo"/>）で構成されます。
    /// </remarks>
    [System.Serializable]
    public class clsSendMailJobInfo2 : clsSysJobInfo, ICSRCTask
    {
        #region メンバ変数宣言
        /// <summary>
        /// Holds a clsEmailData2 or a clsEmailData2EX29; after SetFromWebIF receives a message it
        /// is always the EX29 subtype.
        /// </summary>
        private clsEmailData2 _MailData;
        /// <summary>
        /// Null skips the check; any other value must be 1 to 255 characters long.
        /// </summary>
        private String _FromUserID;
#endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を含まない、新規に<see cref="clsSendMailJobInfo2"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsSendMailJobInfo2()
        {

			this._MailData = null;
			// Unlike in the other constructors, FromUserID starts as String.Empty rather than
			// null, so the length rule in CheckValueRange applies to it instead of being skipped.
			this._FromUserID = String.Empty;
        }

        /// <summary>
        /// <see cref="clsSendMailJobInfo2"/> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="mailData">モ受差set/setDを参照</param>
        /// <param name="fromUserID">モ送撃set/setDを参照</param>
        public clsSendMailJobInfo2(
    							clsEmailData2 mailData,
    							String fromUserID
    )
        {
            // Both references are stored as given, so the message object is shared with the
            // caller.
            _MailData = mailData;
            _FromUserID = fromUserID;
        }

		/// <summary>
		/// Same as the constructor above but for the EX29 subtype, stored in the clsEmailData2
		/// field as a subclass.
		/// </summary>
		public clsSendMailJobInfo2(clsEmailData2EX29 mailData,
							String fromUserID
)
		{
			_MailData = mailData;
			_FromUserID = fromUserID;
		}


		#endregion

		#region プロパティ
		/// <summary>
		/// モ受差set/setDを参照
		/// </summary>
		public clsEmailData2 MailData
        {
            get { return _MailData; }
            set { _MailData = value;}
        }
        /// <summary>
        /// モ送撃set/setDを参照
        /// </summary>
        public String FromUserID
        {
            get { return _FromUserID; }
            set { _FromUserID = value;}
        }
#endregion

        #region 内部変数WebIFとの値の相互変換への値の変換(private)

        /// <summary>
        /// 内部変数を<see cref="cSendMailJobInfo2"/> WebIFクラスへ変換します。
        /// </summary>
        /// <returns>変換された<see cref="cSendMailJobInfo2"/> WebIF クラスの新しいインスタンス。</returns>
        public object ConvertToWebIF()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:6
			WebServiceIF.cSendMailJobInfo2 wsSendMailJobInfo2 = new cSendMailJobInfo2();
			wsSendMailJobInfo2.SysJobID		= this.SysJobID;
			wsSendMailJobInfo2.Name		= this.Name;
			// The job enums are cast to the WebIF enums by numeric value, so each pair must keep
			// matching numbers.
			wsSendMailJobInfo2.JobType		= (eSysJobType)this.JobType;
			wsSendMailJobInfo2.JobStatus		= (eSysJobStatus)this.JobStatus;
			wsSendMailJobInfo2.Result		= (eResult)this.Result;
			wsSendMailJobInfo2.Message		= this.Message;
			wsSendMailJobInfo2.CreatedTime		= this.CreatedTime;
			wsSendMailJobInfo2.ExecutionTime		= this.ExecutionTime;
			wsSendMailJobInfo2.ConfirmedTime		= this.ConfirmedTime;
			if (this.ApplicationID != null)
			{
				wsSendMailJobInfo2.ApplicationID	= (cApplicationID)this.ApplicationID.ConvertToWebIF();
			}
			if (this.CreateUserID != null)
			{
				wsSendMailJobInfo2.CreateUserID	= (cUserID)this.CreateUserID.ConvertToWebIF();
			}
			// The sender ID is copied without a check; its length is tested only in
			// CheckValueRange.
			wsSendMailJobInfo2.FromUserID		= this.FromUserID;
			if (this.MailData != null)
			{
				// The is test also matches classes derived from clsEmailData2EX29. The cast routes
				// the call through that type, and either result is cast to cEmailData2.
				if (this.MailData is clsEmailData2EX29)
				{
					wsSendMailJobInfo2.MailData = (cEmailData2)((clsEmailData2EX29)MailData).ConvertToWebIF();
				}
				else
				{
					// A plain clsEmailData2 uses its own conversion; a null MailData leaves the
					// WebIF field unwritten.
					wsSendMailJobInfo2.MailData = (cEmailData2)this.MailData.ConvertToWebIF();
				}

			}
			return wsSendMailJobInfo2;
		}

        /// <summary>
        /// WebIF側から取得した<see cref="cSendMailJobInfo2"/> WebIF クラスの値を内部変数に値を設定します。
        /// </summary>
        /// <param name="objWebIF"><see cref="cSendMailJobInfo2"/> WebIF クラスのインスタンス変数</param>
        public void SetFromWebIF(object objWebIF)
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:7
			WebServiceIF.cSendMailJobInfo2 wsSendMailJobInfo2 = (WebServiceIF.cSendMailJobInfo2) objWebIF;
			this.SysJobID		= wsSendMailJobInfo2.SysJobID;
			this.Name		= wsSendMailJobInfo2.Name;
			this.JobType		= (enumSysJobType)wsSendMailJobInfo2.JobType;
			this.JobStatus		= (enumSysJobStatus)wsSendMailJobInfo2.JobStatus;
			this.Result		= (enumResult)wsSendMailJobInfo2.Result;
			this.Message		= wsSendMailJobInfo2.Message;
			this.CreatedTime		= wsSendMailJobInfo2.CreatedTime;
			this.ExecutionTime		= wsSendMailJobInfo2.ExecutionTime;
			this.ConfirmedTime		= wsSendMailJobInfo2.ConfirmedTime;
			// Nested IDs are rebuilt as new objects when present and set to null when absent, so
			// nothing from the earlier state survives.
			if (wsSendMailJobInfo2.ApplicationID != null)
			{
				this.ApplicationID = new clsApplicationID();
				this.ApplicationID.SetFromWebIF(wsSendMailJobInfo2.ApplicationID);
			}
			else
			{
				this.ApplicationID = null;
			}
			if (wsSendMailJobInfo2.CreateUserID != null)
			{
				this.CreateUserID = new clsUserID();
				this.CreateUserID.SetFromWebIF(wsSendMailJobInfo2.CreateUserID);
			}
			else
			{
				this.CreateUserID = null;
			}
			this.FromUserID		= wsSendMailJobInfo2.FromUserID;
			if (wsSendMailJobInfo2.MailData != null)
			{
				// An existing clsEmailData2EX29 instance is reused; otherwise a new
				// clsEmailData2EX29 is created before the cast.
				if (!(this.MailData is clsEmailData2EX29))
				{
					this.MailData = new clsEmailData2EX29();
				}
				((clsEmailData2EX29)this.MailData).SetFromWebIF(wsSendMailJobInfo2.MailData);
			}
			else
			{
				// A message missing on the WebIF side clears MailData, including an object that
				// could otherwise have been reused.
				this.MailData = null;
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
            // Create checks only this class's fields; the clsSysJobInfo checks are reached only
            // through CheckInputItemForSet.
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
            // The base checks run first, so a shared-field error is reported before any sender or
            // message error.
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
			if (this.FromUserID != null)
			{
				// A 256-character ID throws with the ParamException04 text followed by
				// "clsSendMailJobInfo2.FromUserID".
				if (this.FromUserID.Length < 1 || this.FromUserID.Length > 255)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".FromUserID");
				}
			}
			if (this.MailData != null)
			{
				// The message's check runs only after the sender ID passes, and any exception it
				// raises passes straight out.
				this.MailData.CheckValueRange();
			}
			return true;
		}
        #endregion
    }
}
