/*
 * Extends the database backup job with the full path of an executable, stored as
 * FDASExecFileFullName, and maps it to and from the cFDASDataOutputJobInfo web-service type.
 * SetFromWebIF and the check methods hide the base versions with new and call those base versions
 * first, then handle the path. ConvertToWebIF copies every inherited field itself. Because
 * ICSRCTask is listed again, calls through that interface reach these versions, while calls
 * through a clsDBBackupJobInfo reference reach the base ones.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// FUNCTION00001_FDASデータ出力ジョブ情報を表現するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスは、WebサービスIF（<see cref="BrineRen.ADK.Client.WebServiceIF.cFDASDataOutputJobInfo"/>）と
    /// 基本クラス（<see cref="BrineRen.ADK.Client.clsDBBackupJobInfo"/>）で構成されます。
    /// </remarks>
    [System.Serializable]
    public class clsFDASDataOutputJobInfo : clsDBBackupJobInfo, ICSRCTask
    {
        #region メンバ変数宣言
        /// <summary>
        /// Null is allowed and skips the length check; any other value must be 1 to 260 characters
        /// long.
        /// </summary>
        private string _FDASExecFileFullName;
#endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を含まない、新規に<see cref="clsFDASDataOutputJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsFDASDataOutputJobInfo()
        {
			// Because the path starts as null, CheckValueRange skips the path check until a value
			// is set.
			_FDASExecFileFullName = null;
        }

        /// <summary>
        /// <see cref="clsFDASDataOutputJobInfo"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsFDASDataOutputJobInfo(
    							clsPeriodicDateTime dateTimes,
    							string strFDASExecFileFullName
    ) : base(dateTimes)
        {
			// The schedule goes to the clsDBBackupJobInfo constructor; only the path is stored
			// here.
			_FDASExecFileFullName = strFDASExecFileFullName;
        }
        #endregion

        #region プロパティ
		/// <summary>
		/// FDASデータ出力EXEのパス
		/// </summary>
		public string FDASExecFileFullName
		{
			get { return _FDASExecFileFullName; }
			set { _FDASExecFileFullName = value; }
		}
		#endregion

		#region 内部変数WebIFとの値の相互変換への値の変換(private)

		/// <summary>
		/// 内部変数を<see cref="cFDASDataOutputJobInfo"/> WebIFクラスへ変換します。
		/// </summary>
		/// <returns>変換された<see cref="cFDASDataOutputJobInfo"/> WebIF クラスの新しいインスタンス。</returns>
		public object ConvertToWebIF()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:6
			WebServiceIF.cFDASDataOutputJobInfo wsFDASDataOutputJobInfo = new cFDASDataOutputJobInfo();
			// Inherited fields are copied here directly rather than through a base conversion, so
			// a field added to a base class is not carried unless it is also copied here.
			wsFDASDataOutputJobInfo.SysJobID		= this.SysJobID;
			wsFDASDataOutputJobInfo.Name		= this.Name;
			wsFDASDataOutputJobInfo.JobType		= (eSysJobType)this.JobType;
			wsFDASDataOutputJobInfo.JobStatus		= (eSysJobStatus)this.JobStatus;
			wsFDASDataOutputJobInfo.Result		= (eResult)this.Result;
			wsFDASDataOutputJobInfo.Message		= this.Message;
			wsFDASDataOutputJobInfo.CreatedTime		= this.CreatedTime;
			wsFDASDataOutputJobInfo.ExecutionTime		= this.ExecutionTime;
			wsFDASDataOutputJobInfo.ConfirmedTime		= this.ConfirmedTime;
			if (this.ApplicationID != null)
			{
				wsFDASDataOutputJobInfo.ApplicationID	= (cApplicationID)this.ApplicationID.ConvertToWebIF();
			}
			if (this.CreateUserID != null)
			{
				wsFDASDataOutputJobInfo.CreateUserID	= (cUserID)this.CreateUserID.ConvertToWebIF();
			}
			if (this.DateTimes != null)
			{
				wsFDASDataOutputJobInfo.DateTimes	= (cPeriodicDateTime)this.DateTimes.ConvertToWebIF();
			}
			// Mode comes from clsDBBackupJobInfo and is cast to eBackupType by numeric value.
			wsFDASDataOutputJobInfo.Mode		= (eBackupType)this.Mode;
			wsFDASDataOutputJobInfo.FDASExecFileFullName = this.FDASExecFileFullName;
			return wsFDASDataOutputJobInfo;
		}

		/// <summary>
		/// WebIF側から取得した<see cref="cFDASDataOutputJobInfo"/> WebIF クラスの値を内部変数に値を設定します。
		/// </summary>
		/// <param name="objWebIF"><see cref="cFDASDataOutputJobInfo"/> WebIF クラスのインスタンス変数</param>
		public new void SetFromWebIF(object objWebIF)
		{
			// The cast happens first, so an argument of another type throws InvalidCastException
			// before base.SetFromWebIF changes any state.
			BrineRen.ADK.Client.WebServiceIF.cFDASDataOutputJobInfo wsFDASDataOutputJobInfo = (BrineRen.ADK.Client.WebServiceIF.cFDASDataOutputJobInfo)objWebIF;
			// The base class fills every inherited field from the same object, and only the path
			// is set afterwards.
			base.SetFromWebIF(objWebIF);
			this.FDASExecFileFullName = wsFDASDataOutputJobInfo.FDASExecFileFullName;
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
		public new bool CheckInputItemForCreate()
		{
			// The base create checks run first. Then this class's range check runs the base range
			// check once more before it tests the path.
			base.CheckInputItemForCreate();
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
		public new bool CheckInputItemForSet()
		{
			// The base Set checks run before the path check, so their errors take precedence.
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
		public new bool CheckValueRange()
		{
			//BRAVOLIX_EACH_STEP_COMMENT step:8
			base.CheckValueRange();
			if (this.FDASExecFileFullName != null)
			{
				// For example, a 261-character path throws with the ParamException04 text followed
				// by "clsFDASDataOutputJobInfo.FDASExecFileFullName".
				if (this.FDASExecFileFullName.Length < 1 || this.FDASExecFileFullName.Length > 260)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".FDASExecFileFullName");
				}
			}
			return true;
		}
		#endregion
	}
}
