namespace BrineRen.ADK.Common
{
	/// <summary>
	/// ADKのログイン情報
	/// The session state of one BRAVOLIXClientUtility: set by its constructor and by a successful
	/// login, and sent back to the web service with later calls (cLoginInfo).
	/// </summary>
	public class ADKLoginInfo
	{
		#region member variable

		/// <summary>利用元アプリケーションID</summary>
		private string _ApplicationID;

		/// <summary>言語区分</summary>
		private string _Language;

		/// <summary>UTCとの時差</summary>
		private int _UtcOffset;

		/// <summary>ユーザID</summary>
		private string _UserID;

		/// <summary>センタID</summary>
		private string _CenterID;

		/// <summary>ロールID</summary>
		private string _RoleID;

		/// <summary>サーバのメジャーバージョン</summary>
		private int _MajorVersion;

		/// <summary>サーバのマイナーバージョン</summary>
		private int _MinorVersion;

		#endregion member variable

		#region public member variable

		/// <summary>
		/// 利用元アプリケーションID
		/// </summary>
		public string ApplicationID
		{
			get { return this._ApplicationID; }
			set { this._ApplicationID = value; }
		}

		/// <summary>
		/// 言語区分
		/// </summary>
		public string Language
		{
			get { return this._Language; }
			set { this._Language = value; }
		}

		/// <summary>
		/// UTCとの時差
		/// </summary>
		public int UtcOffset
		{
			get { return this._UtcOffset; }
			set { this._UtcOffset = value; }
		}

		/// <summary>
		/// ユーザID
		/// </summary>
		public string UserID
		{
			get { return this._UserID; }
			set { this._UserID = value; }
		}

		/// <summary>
		/// センタID
		/// </summary>
		public string CenterID
		{
			get { return this._CenterID; }
			set { this._CenterID = value; }
		}

		/// <summary>
		/// ロールID
		/// </summary>
		public string RoleID
		{
			get { return this._RoleID; }
			set { this._RoleID = value; }
		}

		/// <summary>
		/// サーバのメジャーバージョン
		/// </summary>
		public int MajorVersion
		{
			get { return this._MajorVersion; }
			set { this._MajorVersion = value; }
		}

		/// <summary>
		/// サーバのマイナーバージョン
		/// </summary>
		public int MinorVersion
		{
			get { return this._MinorVersion; }
			set { this._MinorVersion = value; }
		}

		#endregion public member variable
	}
}
