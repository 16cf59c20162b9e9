/*
 * Describes a mail-sending system job that holds the message as a clsEmailData and a sender user
 * ID string, and maps it to and from the cSendMailJobInfo web-service type. The message may be the
 * clsEmailDataEX29 subtype. ConvertToWebIF tests for that subtype and uses its conversion, and
 * SetFromWebIF always produces a clsEmailDataEX29, so a round trip turns a plain clsEmailData into
 * the subtype. Validation checks the sender ID length and then the message.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// メール送信ジョブ情報を表現するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスは、WebサービスIF（<see cref="BrineRen.ADK.Client.WebServiceIF.cSendMailJobInfo"/>）と
    /// 基本クラス（<see cref="BrineRen.ADK.Client.clsSysJobInfo"/>）で構成されます。
    /// </remarks>
    [System.Serializable]
    public class clsSendMailJobInfo : clsSysJobInfo, ICSRCTask
    {
        #region メンバ変数宣言
        /// <summary>
        /// Holds a clsEmailData or a clsEmailDataEX29; after SetFromWebIF receives a message it is
        /// always the EX29 subtype.
        /// </summary>
        private clsEmailData _MailData;
        /// <summary>
        /// Null skips the check; any other value must be 1 to 255 characters long.
        /// </summary>
        private string _FromUserID;
#endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を含まない、新規に<see cref="clsSendMailJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsSendMailJobInfo()
        {
        }

        /// <summary>
        /// <see cref="clsSendMailJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="mailData">モ受差set/setDを参照</param>
        /// <param name="fromUserID">モ送撃set/setDを参照</param>
        public clsSendMailJobInfo(
        							clsEmailData mailData,
        							string fromUserID
        )
        {
        							// Both references are stored as given, so the message object
        							// is shared with the caller.
        							_MailData = mailData;
        							_FromUserID = fromUserID;
        }

		/// <summary>
		/// Same as the constructor above but for the EX29 subtype; the object goes into the
		/// clsEmailData field, which it fits as a subclass.
		/// </summary>
		public clsSendMailJobInfo(clsEmailDataEX29 mailData,
									string fromUserID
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
		public clsEmailData MailData
        {
            get { return _MailData; }
            set { _MailData = value;}
        }
        /// <summary>
        /// モ送撃set/setDを参照
        /// </summary>
        public string FromUserID
        {
            get { return _FromUserID; }
            set { _FromUserID = value;}
        }
#endregion

        #region 内部変数WebIFとの値の相互変換への値の変換(private)

        /// <summary>
        /// 内部変数を<see cref="cSendMailJobInfo"/> WebIFクラスへ変換します。
        /// </summary>
        /// <returns>変換された<see cref="cSendMailJobInfo"/> WebIF クラスの新しいインスタンス。</returns>
        public object ConvertToWebIF()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:6
			WebServiceIF.cSendMailJobInfo wsSendMailJobInfo = new cSendMailJobInfo();
			// The shared job fields are copied directly, and the three job enums are cast by
			// numeric value.
			wsSendMailJobInfo.SysJobID		= this.SysJobID;
			wsSendMailJobInfo.Name		= this.Name;
			wsSendMailJobInfo.JobType		= (eSysJobType)this.JobType;
			wsSendMailJobInfo.JobStatus		= (eSysJobStatus)this.JobStatus;
			wsSendMailJobInfo.Result		= (eResult)this.Result;
			wsSendMailJobInfo.Message		= this.Message;
			wsSendMailJobInfo.CreatedTime		= this.CreatedTime;
			wsSendMailJobInfo.ExecutionTime		= this.ExecutionTime;
			wsSendMailJobInfo.ConfirmedTime		= this.ConfirmedTime;
			if (this.ApplicationID != null)
			{
				wsSendMailJobInfo.ApplicationID	= (cApplicationID)this.ApplicationID.ConvertToWebIF();
			}
			if (this.CreateUserID != null)
			{
				wsSendMailJobInfo.CreateUserID	= (cUserID)this.CreateUserID.ConvertToWebIF();
			}
			// The sender ID is copied without a check; CheckValueRange applies the length rule
			// separately.
			wsSendMailJobInfo.FromUserID		= this.FromUserID;
			if (this.MailData != null)
			{				
				// The is test also matches classes derived from clsEmailDataEX29. The explicit
				// cast routes the call through that type, and in both branches the result is cast
				// to cEmailData.
				if (this.MailData is clsEmailDataEX29)
				{
					wsSendMailJobInfo.MailData	= (cEmailData)((clsEmailDataEX29)MailData).ConvertToWebIF();
				}
				else
				{
					// A plain clsEmailData uses its own conversion; a null MailData leaves the
					// WebIF field unwritten.
					wsSendMailJobInfo.MailData	= (cEmailData)this.MailData.ConvertToWebIF();
				}

			}
			return wsSendMailJobInfo;
		}

        /// <summary>
        /// WebIF側から取得した<see cref="cSendMailJobInfo"/> WebIF クラスの値を内部変数に値を設定します。
        /// </summary>
        /// <param name="objWebIF"><see cref="cSendMailJobInfo"/> WebIF クラスのインスタンス変数</param>
        public void SetFromWebIF(object objWebIF)
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:7
			WebServiceIF.cSendMailJobInfo wsSendMailJobInfo = (WebServiceIF.cSendMailJobInfo) objWebIF;
			this.SysJobID		= wsSendMailJobInfo.SysJobID;
			this.Name		= wsSendMailJobInfo.Name;
			this.JobType		= (enumSysJobType)wsSendMailJobInfo.JobType;
			this.JobStatus		= (enumSysJobStatus)wsSendMailJobInfo.JobStatus;
			this.Result		= (enumResult)wsSendMailJobInfo.Result;
			this.Message		= wsSendMailJobInfo.Message;
			this.CreatedTime		= wsSendMailJobInfo.CreatedTime;
			this.ExecutionTime		= wsSendMailJobInfo.ExecutionTime;
			this.ConfirmedTime		= wsSendMailJobInfo.ConfirmedTime;
			// Nested IDs are rebuilt as new objects when present and set to null when absent.
			if (wsSendMailJobInfo.ApplicationID != null)
			{
				this.ApplicationID = new clsApplicationID();
				this.ApplicationID.SetFromWebIF(wsSendMailJobInfo.ApplicationID);
			}
			else
			{
				this.ApplicationID = null;
			}
			if (wsSendMailJobInfo.CreateUserID != null)
			{
				this.CreateUserID = new clsUserID();
				this.CreateUserID.SetFromWebIF(wsSendMailJobInfo.CreateUserID);
			}
			else
			{
				this.CreateUserID = null;
			}
			this.FromUserID		= wsSendMailJobInfo.FromUserID;
			if (wsSendMailJobInfo.MailData != null)
			{
				// An existing clsEmailDataEX29 instance is reused and filled in place; a null or
				// other-typed one is replaced with a new clsEmailDataEX29.
				if (!(this.MailData is clsEmailDataEX29))
				{
					this.MailData = new clsEmailDataEX29();
				}
				((clsEmailDataEX29)this.MailData).SetFromWebIF(wsSendMailJobInfo.MailData);
			}
			else
			{
				// A message missing on the WebIF side clears MailData, which also drops an object
				// that would otherwise have been reused in place.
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
            // Create checks only this class's fields; the clsSysJobInfo checks run only through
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
            // The base checks come first, so their errors are reported before any sender or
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
				// "clsSendMailJobInfo.FromUserID".
				if (this.FromUserID.Length < 1 || this.FromUserID.Length > 255)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".FromUserID");
				}
			}
			if (this.MailData != null)
			{
				// The message's own check runs only after the sender ID passes, and any exception
				// it raises passes straight out.
				this.MailData.CheckValueRange();
			}
			return true;
		}
        #endregion
    }
}
