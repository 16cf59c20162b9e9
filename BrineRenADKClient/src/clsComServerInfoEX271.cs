/*
 * Adds a default flag to the EX261 communication-server entity and carries it across the
 * web-service boundary. Each constructor chains to the matching EX261 constructor and then clears
 * the flag. ConvertToWebIF builds a WebServiceIF.cComServerInfoEX271 from all inherited fields
 * plus the flag. SetFromWebIF lets EX261 read the inherited fields and then reads the flag itself.
 * The check methods run the parent's check first and then this class's range check.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// カスタマイズ版通信管理サーバーエンティティクラス
	/// Ver2.1専用
	/// </summary>
	[Serializable]
	public class clsComServerInfoEX271 : clsComServerInfoEX261,ICSRCTask
	{
		#region 変数定義
		/// <summary>デフォルトフラグ</summary>
		private bool _DefaultFlag;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public clsComServerInfoEX271():base()
		{
			// bool already defaults to false, so the flag starts cleared on all three construction
			// paths either way.
			this._DefaultFlag = false;
		}
		/// <summary>
		/// 通信管理サーバーIDを指定するコンストラクタ
		/// </summary>
		/// <param name="id">通信管理サーバーID</param>
		public clsComServerInfoEX271(string id) : base(id)
		{
			this._DefaultFlag = false;
		}
		/// <param name="id">通信管理サーバーID</param>
		/// <param name="center">通信管理センターID</param>
		/// <param name="checkInterval">監視間隔</param>
		/// <param name="name">通信管理サーバー名</param>
		public clsComServerInfoEX271(string id, clsCenterID center, int checkInterval, string name) : base(id, center, checkInterval, name)
		{
			this._DefaultFlag = false;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// デフォルトフラグ
		/// </summary>
		public bool DefaultFlag
		{
			set
			{
				this._DefaultFlag = value;
			}
			get
			{
				return this._DefaultFlag;
			}
		}
		#endregion

		#region コンバート
		/// <summary>
		/// Web IF用オブジェクトに変換するメソッド
		/// </summary>
		/// <returns>Web IF用オブジェクト cComServerInfoEX271</returns>
		public object ConvertToWebIF()
		{
			//ADKのオブジェクトからWebIFのオブジェクトへプロパティをコピー
			WebServiceIF.cComServerInfoEX271 objWebIF = new WebServiceIF.cComServerInfoEX271();
			// The copy of every inherited field is written out here instead of reusing a parent
			// conversion, so it must be kept in step with the parent classes' fields.
			objWebIF.Name = this.Name;
			objWebIF.RegisterDate = this.RegisterDate;
			objWebIF.RegisterUserID = this.RegisterUserID;
			objWebIF.UpdateDate = this.UpdateDate;
			objWebIF.UpdateUserID = this.UpdateUserID;
			objWebIF.ERPID = this.ERPID;
			objWebIF.Memo = this.Memo;
			objWebIF.ID = this.ID;
			objWebIF.IPAddress = this.IPAddress;
			// Center, Address and Administrator are converted only when non-null; a missing one
			// leaves the web field unassigned.
			if(this.Center != null){objWebIF.Center = (WebServiceIF.cCenterID)this.Center.ConvertToWebIF();}
			objWebIF.CheckInterval = this.CheckInterval;
			objWebIF.LastAccessTime = this.LastAccessTime;
			if(this.PortInfo != null)
			{//PortInfoが設定されている場合
				// The port array keeps the source length; for example, two ports give two
				// converted entries, and an empty array gives an empty web array.
				int length = this.PortInfo.GetLength(0);
				objWebIF.PortInfo = new WebServiceIF.cComServerPortInfo[length];
				for(int i=0;i<length;i++)
				{
					objWebIF.PortInfo[i] = (WebServiceIF.cComServerPortInfo)this.PortInfo[i].ConvertToWebIF();
				}
			}
			if(this.Address != null){objWebIF.Address = (WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();}
			if(this.Administrator != null){objWebIF.Administrator = (WebServiceIF.cSupportPersonInfo)this.Administrator.ConvertToWebIF();}
			objWebIF.TimeZone = this.TimeZone;
			// DefaultFlag is the only value this class adds to the inherited field list.
			objWebIF.DefaultFlag = this.DefaultFlag;
			return objWebIF;
		}
		/// <summary>
		/// Web IF用オブジェクトからエンティティクラスのメンバ変数に値を設定するメソッド
		/// </summary>
		/// <param name="objWebIF">Web IF用オブジェクト cComServerInfoEX271</param>
		public void SetFromWebIF(object objWebIF)
		{
			//WebIFのオブジェクトからADKのオブジェクトへプロパティをコピー
			WebServiceIF.cComServerInfoEX271 objThisWebIF = (WebServiceIF.cComServerInfoEX271)objWebIF;
			// The parent reads all inherited fields first and only DefaultFlag is read here, so
			// the parent must accept the same web object.
			base.SetFromWebIF(objWebIF);
			this.DefaultFlag = objThisWebIF.DefaultFlag;
		}
		#endregion

		#region ICSRCTask メンバ
		/// <summary>
		/// 登録用のデータが正しいかを検証するメソッドです。<br></br>
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>true</returns>
		public bool CheckInputItemForCreate()
		{			
			//親クラスの入力チェックを行う
			base.CheckInputItemForCreate();
			//値域チェックを行う
			this.CheckValueRange();
			// Errors surface as BRAVOLIX_ParameterException, so this method only ever returns true.
			return true;
		}
		/// <summary>
		/// 変更用のデータが正しいかを検証するメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>true</returns>
		public bool CheckInputItemForSet()
		{
			//親クラスの入力チェックを行う
			base.CheckInputItemForSet();
			//値域チェックを行う
			this.CheckValueRange();
			// As on creation, the parent check runs first, so an error from the parent is thrown
			// before this class's range check is reached.
			return true;
		}
		/// <summary>
		/// メンバの値域チェックを行うメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>true</returns>
		public bool CheckValueRange()
		{
			//親クラスの入力チェックを行う
			base.CheckValueRange();
			// No rule is added for DefaultFlag, since a bool has no out-of-range value; the range
			// check is the parent's alone.
			return true;
		}
		#endregion
	}
}
