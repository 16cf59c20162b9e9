/*
 * Holds the PG server path plus the user ID and password for FTP access, and copies the three
 * strings unchanged to and from WebServiceIF.cPGServerInfo. Both input checks call
 * CheckValueRange, which only limits lengths.
 */
using System;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client {
	/// <summary>
	/// IISW：PGサーバー情報を保持するクラス
	/// </summary>
    [Serializable()]
    public class clsPGServerInfo : ICSRCTask
    {
		/// <summary>
		/// No constructor sets defaults, so all three strings start null, which every check
		/// accepts.
		/// </summary>
		private string _PGServerPath;
        /// <summary>
        /// PGサーバーのFTPパス
        /// </summary>
        public string PGServerPath
		{
			get { return _PGServerPath; }
			set { _PGServerPath = value; }
		}

		private string _UserID;
        /// <summary>
        /// FTP接続時のユーザーID（FTPパスにユーザーIDとパスワードが必要な場合のみ使用）
        /// </summary>
        public string UserID
		{
			get { return _UserID; }
			set { _UserID = value; }
		}

		private string _Password;
        /// <summary>
        /// FTP接続時のパスワード（FTPパスにユーザーIDとパスワードが必要な場合のみ使用）
        /// </summary>
        public string Password
		{
			get { return _Password; }
			set { _Password = value; }
		}

        //--------------------------WebIFクラスのコンバート--------------------

        /// <summary>
        /// WebServiceに渡すデータに変換する。
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
		{
            WebServiceIF.cPGServerInfo ret = new WebServiceIF.cPGServerInfo();
			// All three strings are copied as they are, with no trimming or validation.
			ret.PGServerPath = this.PGServerPath;
			ret.UserID = this.UserID;
			ret.Password = this.Password;
			return ret;
		}

		/// <summary>
		/// WebServiceから返された内容を格納する。
		/// </summary>
		/// <param name="objWebIF"></param>
		public void SetFromWebIF(object objWebIF)
		{
            // Throws InvalidCastException if objWebIF is not a cPGServerInfo.
            WebServiceIF.cPGServerInfo data = (WebServiceIF.cPGServerInfo)objWebIF;

			this.PGServerPath = data.PGServerPath;
			this.UserID = data.UserID;
			this.Password = data.Password;
		}
		
		#region ICSRCTask メンバ

		/// <summary>
		/// 必須項目チェックするメソッド。
		/// </summary>
		/// <returns>チェックOK/NGの結果</returns>
		public bool CheckInputItemForCreate()
		{
			// Create and Set share the same rules, and no field is required.
			CheckValueRange();
			return true;
		}

        /// <summary>
        /// 必須項目チェックするメソッド。
        /// </summary>
        /// <returns>チェックOK/NGの結果</returns>
        public bool CheckInputItemForSet()
		{
			CheckValueRange();
			return true;
		}

        /// <summary>
        /// 値の範囲をチェックするメソッド。
        /// </summary>
        /// <returns>チェックOK/NGの結果</returns>
        public bool CheckValueRange()
		{		
			// Each field is optional: null skips it and an empty string passes. The limits are 256
			// characters for the path and 50 each for UserID and Password, so a 51-character
			// UserID throws with ".UserID" appended.
			if(this.PGServerPath !=null)
			{
				if(this.PGServerPath.Length < 0 || this.PGServerPath.Length > 256) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PGServerPath");}
			}
			if(this.UserID !=null)
			{
				if(this.UserID.Length < 0 || this.UserID.Length > 50) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".UserID");}
			}
			if(this.Password!=null)
			{
				if(this.Password.Length < 0 || this.Password.Length > 50) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Password");}
			}
			return true;
		}	
		#endregion
	}
}
