/*
 * Carries one component's registration order, name and code, converts them to and from
 * WebServiceIF.cDCAVersionInfo, and validates them. It does not declare ICSRCTask, unlike the
 * neighbouring data classes, although it has the same four methods. Update checks require a Name
 * before the shared range check runs.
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
	public class clsDCAVersionInfo
	{
        /// <summary>コンストラクタ</summary>
        public clsDCAVersionInfo()
        {
        }

        /// <summary>登録順番</summary>
        private int _Index;
        /// <summary>登録順番</summary>
        public int Index
        {
            get { return this._Index; }
            set { this._Index = value; }
        }

		/// <summary>コンポーネント名称</summary> 
		private	string	_Name;
		/// <summary>コンポーネント名称</summary>
		public	string	Name 
		{
			get{return this._Name;}	
			set{this._Name = value;}	
		}
		
		/// <summary>コンポーネントコード</summary> 
		private	string	_Code;
		/// <summary>コンポーネントコード</summary>
		public	string	Code 
		{
			get{return this._Code;}	
			set{this._Code = value;}	
		}

		#region xxメンバー

		/// <summary>
		/// Webサービス通信用オブジェクトに変換を行います
		/// </summary>
		/// <returns>Webサービス通信用オブジェクト</returns>
		public	object	ConvertToWebIF()
		{
			object	objRet = null;
			
			// All three values are copied into a fresh web object. Code is passed through without
			// a check anywhere in the class.
			objRet =	
					new BrineRen.ADK.Client.WebServiceIF.cDCAVersionInfo()
					{
						Index   =	this.Index,
						Name	=	this.Name,
						Code	=	this.Code,
					};
			return	objRet;
		}

		/// <summary>
		/// Webサービス通信用オブジェクトから値設定を行います
		/// </summary>
		/// <param name="objWebIF">Webサービス通信用オブジェクト</param>
		public	void	SetFromWebIF(object objWebIF)
		{
			WebServiceIF.cDCAVersionInfo cWebIF = (WebServiceIF.cDCAVersionInfo)objWebIF;

			this.Index  = cWebIF.Index;
			this.Name	= cWebIF.Name;
			this.Code	= cWebIF.Code;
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
			// Create allows a null Name but update does not. A missing Name throws with
			// ParamException05 and the class name, before any range check runs.
			if (this.Name == null)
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
            // Index must be at least 1. A newly constructed instance has Index 0 and fails here
            // until Index is set, with a message ending in ".Index [0]".
            if (this.Index <= 0)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Index [" + this.Index + "]"));
            }

			// Name, when present, must have 1 to 64 characters, so an empty string throws. The
			// offending value appears in brackets in the message.
			if (this.Name != null) {
				if (this.Name.Length									< 1			||
				    this.Name.Length									> 64)		{
					throw	(new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Name [" + this.Name + "]"));
				}
			}

            return true;
		}
	}
}
