/*
 * Adds a supported-protocol string to the EX271 communication-server entity. Constructors chain to
 * the matching EX271 constructor and then set the protocol to an empty string. ConvertToWebIF
 * writes every inherited field plus the protocol into a WebServiceIF.cComServerInfoEX283.
 * SetFromWebIF lets EX271 read the inherited values before reading the protocol. The conversion
 * and check methods are declared new, so they run only when the reference's static type is this
 * class or a subclass calling through base.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// カスタマイズ版通信管理サーバーエンティティクラス
	/// Ver2.8対応版
	/// </summary>
	[Serializable]
	public class clsComServerInfoEX283 : clsComServerInfoEX271
	{
		#region 変数定義
		/// <summary>利用プロトコル</summary>
		private string _SupportedProtocol;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public clsComServerInfoEX283():base()
		{
			// Starts as empty rather than null. No range check covers the protocol, so any value
			// assigned later passes validation.
			this._SupportedProtocol = string.Empty;
		}
		/// <summary>
		/// 通信管理サーバーIDを指定するコンストラクタ
		/// </summary>
		/// <param name="id">通信管理サーバーID</param>
		public clsComServerInfoEX283(string id) : base(id)
		{
			this._SupportedProtocol = string.Empty;
		}
		/// <param name="id">通信管理サーバーID</param>
		/// <param name="center">通信管理センターID</param>
		/// <param name="checkInterval">監視間隔</param>
		/// <param name="name">通信管理サーバー名</param>
		public clsComServerInfoEX283(string id, clsCenterID center, int checkInterval, string name) : base(id, center, checkInterval, name)
		{
			this._SupportedProtocol = string.Empty;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// 利用プロトコル(ADK2.8.3より追加)
		/// </summary>
		public string SupportedProtocol
		{
			set
			{
				this._SupportedProtocol = value;
			}
			get
			{
				return this._SupportedProtocol;
			}
		}
		#endregion

		#region コンバート
		/// <summary>
		/// Web IF用オブジェクトに変換するメソッド
		/// </summary>
		/// <returns>Web IF用オブジェクト cComServerInfoEX283</returns>
		public new object ConvertToWebIF()
		{
			//ADKのオブジェクトからWebIFのオブジェクトへプロパティをコピー
			WebServiceIF.cComServerInfoEX283 objWebIF = new WebServiceIF.cComServerInfoEX283();
			// The full field list is repeated instead of calling base.ConvertToWebIF, which
			// returns a cComServerInfoEX271. A field added to a parent class must be added here
			// too.
			objWebIF.Name = this.Name;
			objWebIF.RegisterDate = this.RegisterDate;
			objWebIF.RegisterUserID = this.RegisterUserID;
			objWebIF.UpdateDate = this.UpdateDate;
			objWebIF.UpdateUserID = this.UpdateUserID;
			objWebIF.ERPID = this.ERPID;
			objWebIF.Memo = this.Memo;
			objWebIF.ID = this.ID;
			objWebIF.IPAddress = this.IPAddress;
			if(this.Center != null){objWebIF.Center = (WebServiceIF.cCenterID)this.Center.ConvertToWebIF();}
			objWebIF.CheckInterval = this.CheckInterval;
			objWebIF.LastAccessTime = this.LastAccessTime;
			if(this.PortInfo != null)
			{//PortInfoが設定されている場合
				// Converts each port in order into a new array of the same length. This runs only
				// when PortInfo is non-null; a null array leaves the web field unassigned.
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
			objWebIF.DefaultFlag = this.DefaultFlag;
			// The protocol is the only value beyond the EX271 field list.
			objWebIF.SupportedProtocol = this.SupportedProtocol;
			return objWebIF;
		}
		/// <summary>
		/// Web IF用オブジェクトからエンティティクラスのメンバ変数に値を設定するメソッド
		/// </summary>
		/// <param name="objWebIF">Web IF用オブジェクト cComServerInfoEX283</param>
		public new void SetFromWebIF(object objWebIF)
		{
			//WebIFのオブジェクトからADKのオブジェクトへプロパティをコピー
			WebServiceIF.cComServerInfoEX283 objThisWebIF = (WebServiceIF.cComServerInfoEX283)objWebIF;
			// EX271's SetFromWebIF casts the same object to cComServerInfoEX271, so the argument
			// has to pass both casts. If it does not, the cast above fails first, before any field
			// is changed.
			base.SetFromWebIF(objWebIF);
			// Read last, after every inherited value has been copied by the parent chain.
			this.SupportedProtocol = objThisWebIF.SupportedProtocol;
		}
		#endregion

		#region ICSRCTask メンバ
		/// <summary>
		/// 登録用のデータが正しいかを検証するメソッドです。<br></br>
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>true</returns>
		public new bool CheckInputItemForCreate()
		{			
			//親クラスの入力チェックを行う
			base.CheckInputItemForCreate();
			//値域チェックを行う
			this.CheckValueRange();
			// The base call runs EX271's checks, including its own range check, and this class
			// then runs its range check again.
			return true;
		}
		/// <summary>
		/// 変更用のデータが正しいかを検証するメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>true</returns>
		public new bool CheckInputItemForSet()
		{
			//親クラスの入力チェックを行う
			base.CheckInputItemForSet();
			//値域チェックを行う
			this.CheckValueRange();
			// Same order as creation: the parent's update checks first, then the range check.
			return true;
		}
		/// <summary>
		/// メンバの値域チェックを行うメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>true</returns>
		public new bool CheckValueRange()
		{
			//親クラスの入力チェックを行う
			base.CheckValueRange();
			// No rule covers SupportedProtocol, so the range check passes through to EX271
			// unchanged.
			return true;
		}
		#endregion
	}
}
