/*
 * Holds one communication result (a start time and three short strings) and moves it to and from
 * the web-service object WebServiceIF.cCommReport. ConvertToWebIF copies the four properties into
 * a new web object, and SetFromWebIF copies them back. The create and update checks share
 * CheckValueRange, which throws BRAVOLIX_ParameterException at the first string that is too long.
 */
#define GitInfo
#define DllInfo
#define InitLog


using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// 通信結果 受信用クラス
	/// </summary>
	[Serializable]	
	public class clsCommReport : ICSRCTask 
	{
		/// <summary>コンストラクタ</summary>
		public clsCommReport() 
		{ 
		}
		
		/// <summary>StartTime</summary> 
		private	DateTime	_StartTime;
		/// <summary>StartTime</summary>
		public	DateTime	StartTime 
		{
			get{return this._StartTime;}	
			set{this._StartTime = value;}	
		}
		
		/// <summary>Type</summary> 
		private	string	_Type;
		/// <summary>Type</summary>
		public	string	Type 
		{
			get{return this._Type;}	
			set{this._Type = value;}	
		}
		
		/// <summary>Result</summary> 
		private	string	_Result;
		/// <summary>Result</summary>
		public	string	Result 
		{
			get{return this._Result;}	
			set{this._Result = value;}	
		}
		
		/// <summary>Option</summary> 
		private	string	_Option;
		/// <summary>Option</summary>
		public	string	Option 
		{
			get{return this._Option;}	
			set{this._Option = value;}	
		}

		#region ICSRCTaskメンバー

		/// <summary>
		/// Webサービス通信用オブジェクトに変換を行います
		/// </summary>
		/// <returns>Webサービス通信用オブジェクト</returns>
		public	object	ConvertToWebIF()
		{
			object	objRet = null;
			
			// A new web object is built on each call, so later changes to this instance do not
			// reach an object returned earlier.
			objRet =	
					new BrineRen.ADK.Client.WebServiceIF.cCommReport()
					{
						StartTime	=	this.StartTime	,
						Type		=	this.Type		,
						Result		=	this.Result		,
						Option		=	this.Option		,
					};
			return	objRet;
		}

		/// <summary>
		/// Webサービス通信用オブジェクトから値設定を行います
		/// </summary>
		/// <param name="objWebIF">Webサービス通信用オブジェクト</param>
		public	void	SetFromWebIF(object objWebIF)
		{
			// The argument must be a WebServiceIF.cCommReport. Any other type makes the cast throw
			// InvalidCastException before a property changes, and null passes the cast but fails
			// on the first member read.
			WebServiceIF.cCommReport cWebIF = (WebServiceIF.cCommReport)objWebIF;
	
			this.StartTime	= cWebIF.StartTime	;
			this.Type		= cWebIF.Type		;
			this.Result		= cWebIF.Result		;
			this.Option		= cWebIF.Option		;
		}

		/// <summary>登録時のメンバ値チェックを行います</summary>
		/// <returns>常にtrue</returns>
		/// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
		public	bool CheckInputItemForCreate()
		{

			// Create and update run the same range check, so null values are accepted on both
			// paths.
			this.CheckValueRange();

			return	true;
		}

		/// <summary>変更時のメンバ値チェックを行います<br/>引数でnull値を許容します</summary>
		/// <returns>常にtrue</returns>
		/// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
		public	bool CheckInputItemForSet()
		{

			this.CheckValueRange();
			
			return	true;	
		}

		#endregion
		/// <summary>メンバの値の範囲チェックを行います</summary>
		/// <returns>常にtrue</returns>
		/// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
		public	bool CheckValueRange()
		{

			// A string is checked only when it is non-null, and StartTime is never checked. Type
			// and Result allow 0 to 4 characters, so "ABCD" passes and "ABCDE" throws with the
			// runtime class name followed by ".Type".
			if (this.Type != null) {
				if (this.Type.Length									< 0			||
				    this.Type.Length									> 4)		{
					throw	(new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Type"));
				}
			}
			if (this.Result != null) {
				if (this.Result.Length									< 0			||  
				    this.Result.Length									> 4)		{
					throw	(new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Result"));
				}
			}
			// Option allows up to 30 characters, so a 31-character value throws.
			if (this.Option != null) {
				if (this.Option.Length									< 0			||  
				    this.Option.Length									> 30)		{
					throw	(new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Option"));
				}
			}
			return		true;
		}

	}
}
