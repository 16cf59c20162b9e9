/*
 * Holds a component name and a version string, converts them to and from
 * WebServiceIF.cVersionInfo, and validates their lengths. The two-argument constructor stores its
 * arguments without checking them, so validation happens only when a check method is called.
 * Updates also require both values to be present.
 */
#define GitInfo
#define DllInfo
#define InitLog


using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// バージョン情報クラス
    /// </summary>
	[Serializable]	
	public class clsVersionInfo : ICSRCTask 
	{
        /// <summary>コンストラクタ</summary>
        public clsVersionInfo()
        {
        }

		/// <summary>コンストラクタ</summary>
		public clsVersionInfo(string name, string version) 
		{ 
			// The arguments are assigned through the properties, which store any value, so an
			// over-long name is rejected only later by CheckValueRange.
			this.Name = name;
			this.Version = version;
		}
		
		/// <summary>コンポーネント名称</summary> 
		private	string	_Name;
		/// <summary>コンポーネント名称</summary>
		public	string	Name 
		{
			get{return this._Name;}	
			set{this._Name = value;}	
		}
		
		/// <summary>バージョン</summary> 
		private	string	_Version;
		/// <summary>バージョン</summary>
		public	string	Version 
		{
			get{return this._Version;}	
			set{this._Version = value;}	
		}

		#region ICSRCTaskメンバー

		/// <summary>
		/// Webサービス通信用オブジェクトに変換を行います
		/// </summary>
		/// <returns>Webサービス通信用オブジェクト</returns>
		public	object	ConvertToWebIF()
		{
			object	objRet = null;
			
			objRet =	
					new BrineRen.ADK.Client.WebServiceIF.cVersionInfo()
					{
						Name	=	this.Name		,
						Version	=	this.Version	,
					};
			return	objRet;
		}

		/// <summary>
		/// Webサービス通信用オブジェクトから値設定を行います
		/// </summary>
		/// <param name="objWebIF">Webサービス通信用オブジェクト</param>
		public	void	SetFromWebIF(object objWebIF)
		{
			WebServiceIF.cVersionInfo cWebIF = (WebServiceIF.cVersionInfo)objWebIF;

			this.Name		= cWebIF.Name		;
			this.Version	= cWebIF.Version	;
		}

		/// <summary>登録時のメンバ値チェックを行います</summary>
		/// <returns>常にtrue</returns>
		/// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
		public	bool CheckInputItemForCreate()
		{

			this.CheckValueRange();

			return	true;
		}

		/// <summary>変更時のメンバ値チェックを行います<br/>引数でnull値を許容します</summary>
		/// <returns>常にtrue</returns>
		/// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
		public	bool CheckInputItemForSet()
		{
			// Update requires both Name and Version; either one null throws with ParamException05
			// and the class name, while create lets nulls through.
			if (this.Name == null ||
				this.Version == null)
			{
				throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name));
            }

			this.CheckValueRange();
			
			return	true;	
		}

		#endregion
		/// <summary>メンバの値の範囲チェックを行います</summary>
		/// <returns>常にtrue</returns>
		/// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
		public	bool CheckValueRange()
		{

			// Name, when set, must have 1 to 160 characters. The message includes the value in
			// brackets, so an empty name yields ".Name []".
			if (this.Name != null) {
				if (this.Name.Length									< 1			||
				    this.Name.Length									> 160)		{
					throw	(new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Name [" + this.Name + "]"));
				}
			}
			// Version has no lower bound, so an empty string passes, while 65 or more characters
			// throw.
			if (this.Version != null) {
				if (this.Version.Length									< 0			||
				    this.Version.Length									> 64)		{
					throw	(new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Version [" + this.Version + "]"));
				}
			}
			return		true;
		}

	}
}
