/*
 * Holds one customer record on top of the shared entity fields from clsEntityInfo: ID, kana
 * reading, VIP value, optional parent customer, address and support person. ConvertToWebIF and
 * SetFromWebIF copy it to and from a WebServiceIF.cCustomerInfo, converting each nested object
 * through its own methods. Validation is split three ways. CheckInputItemForCreate requires the
 * kana, CheckInputItemForSet requires an ID of 1 to 15 characters, and both finish with
 * CheckValueRange, which checks only the values that are present. Every failure throws
 * BRAVOLIX_ParameterException, built from a resource message plus the runtime type name.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// 顧客エンティティクラス
	/// </summary>
	[Serializable]
	public class clsCustomerInfo: clsEntityInfo,ICSRCTask
	{
		#region 変数定義
		/// <summary>顧客ID</summary>
		private string _ID;
		/// <summary>顧客読み仮名</summary>
		private string _Kana;
		/// <summary>親顧客ID情報</summary>
		private clsCustomerID _ParentCustomer;
		/// <summary>VIP</summary>
		private sbyte _VIP;
		/// <summary>住所情報</summary>
		private clsAddressInfo _Address;
		/// <summary>担当者情報</summary>
		private clsSupportPersonInfo _SupportPerson;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public clsCustomerInfo() : base()
		{
			// VIP -1 means not set; CheckValueRange skips it. The default constructor and the ID
			// constructor set it; the name/kana constructor leaves VIP at 0.
			_VIP = -1;
		}
		/// <summary>
		/// 顧客IDを指定するコンストラクタ
		/// </summary>
		/// <param name="id">顧客ID</param>
		public clsCustomerInfo(string id) : this()
		{
			// This constructor chains to the default constructor, so VIP starts at -1.
			_ID = id;
		}
		/// <summary>
		/// 顧客名、顧客読み仮名を指定するコンストラクタ
		/// </summary>
		/// <param name="name">顧客名</param>
		/// <param name="kana">顧客読み仮名</param>
		public clsCustomerInfo(string name,string kana)
		{
			// ID stays null here, so an object built this way passes CheckInputItemForSet only
			// after ID is assigned.
			_Name = name;
			_Kana = kana;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// 顧客ID
		/// </summary>
		public string ID
		{
			set
			{
				_ID = value;
			}
			get
			{
				return _ID;
			}
		}
		/// <summary>
		/// 顧客読み仮名
		/// </summary>
		public string Kana
		{
			set
			{
				_Kana = value;
			}
			get
			{
				return _Kana;
			}
		}
		/// <summary>
		/// 親顧客ID情報
		/// </summary>
		public clsCustomerID ParentCustomer
		{
			set
			{
				_ParentCustomer = value;
			}
			get
			{
				return _ParentCustomer;
			}
		}
		/// <summary>
		/// VIP
		/// </summary>
		public sbyte VIP
		{
			set
			{
				_VIP = value;
			}
			get
			{
				return _VIP;
			}
		}
		/// <summary>
		/// 住所情報
		/// </summary>
		public clsAddressInfo Address
		{
			set
			{
				_Address = value;
			}
			get
			{
				return _Address;
			}
		}
		/// <summary>
		/// 担当者情報
		/// </summary>
		public clsSupportPersonInfo SupportPerson
		{
			set
			{
				_SupportPerson = value;
			}
			get
			{
				return _SupportPerson;
			}
		}
		#endregion

		#region ICSRCTask メンバ
		#region コンバート
		/// <summary>
		/// Web IF用オブジェクトに変換するメソッド
		/// </summary>
		/// <returns>Web IF用オブジェクト cCustomerInfo</returns>
		public object ConvertToWebIF()
		{
			WebServiceIF.cCustomerInfo objWebIF = new WebServiceIF.cCustomerInfo();

			//ADKのオブジェクトからWebIFのオブジェクトへプロパティをコピー
			objWebIF.Name = this.Name;
			objWebIF.RegisterDate = this.RegisterDate;
			objWebIF.RegisterUserID = this.RegisterUserID;
			objWebIF.UpdateDate = this.UpdateDate;
			objWebIF.UpdateUserID = this.UpdateUserID;
			objWebIF.ERPID = this.ERPID;
			objWebIF.Memo = this.Memo;
			objWebIF.ID = this.ID;
			objWebIF.Kana = this.Kana;
			// VIP is copied as is, including the -1 unset marker, so the web side receives -1 when
			// no VIP was chosen.
			objWebIF.VIP = this.VIP;
			// Each nested object is converted only when present; a null one leaves the web field
			// unassigned.
			if(this.ParentCustomer != null){objWebIF.ParentCustomer = (WebServiceIF.cCustomerID)this.ParentCustomer.ConvertToWebIF();}
			if(this.Address != null){objWebIF.Address = (WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();}
			if(this.SupportPerson != null){objWebIF.SupportPerson = (WebServiceIF.cSupportPersonInfo)this.SupportPerson.ConvertToWebIF();}

			return objWebIF;
		}
		/// <summary>
		/// Web IF用オブジェクトからエンティティクラスのメンバ変数に値を設定するメソッド
		/// </summary>
		/// <param name="objWebIF">Web IF用オブジェクト cCustomerInfo</param>
		public void SetFromWebIF(object objWebIF)
		{
			// The cast throws InvalidCastException for any object that is not a cCustomerInfo,
			// before any field of this object changes.
			WebServiceIF.cCustomerInfo objThisWebIF = (WebServiceIF.cCustomerInfo)objWebIF;

			//WebIFのオブジェクトからADKのオブジェクトへプロパティをコピー
			this.Name = objThisWebIF.Name;
			this.RegisterDate = objThisWebIF.RegisterDate;
			this.RegisterUserID = objThisWebIF.RegisterUserID;
			this.UpdateDate = objThisWebIF.UpdateDate;
			this.UpdateUserID = objThisWebIF.UpdateUserID;
			this.ERPID = objThisWebIF.ERPID;
			this.Memo = objThisWebIF.Memo;
			this.ID = objThisWebIF.ID;
			this.Kana = objThisWebIF.Kana;
			// VIP is taken as the web object holds it, so the -1 marker survives the round trip
			// only if the web side kept it.
			this.VIP = objThisWebIF.VIP;
			if(objThisWebIF.ParentCustomer != null)
			{
				// Each nested object is rebuilt as a new instance from the web data, or set to
				// null when the web side has none. Earlier nested values are therefore replaced,
				// never merged.
				this.ParentCustomer = new clsCustomerID();
				this.ParentCustomer.SetFromWebIF(objThisWebIF.ParentCustomer);
			}
			else
			{
				this.ParentCustomer = null;
			}
			if(objThisWebIF.Address != null)
			{
				this.Address = new clsAddressInfo();
				this.Address.SetFromWebIF(objThisWebIF.Address);
			}
			else
			{
				this.Address = null;
			}
			if(objThisWebIF.SupportPerson != null)
			{
				this.SupportPerson = new clsSupportPersonInfo();
				this.SupportPerson.SetFromWebIF(objThisWebIF.SupportPerson);
			}
			else
			{
				this.SupportPerson = null;
			}
		}
		#endregion

		#region 入力チェック
		/// <summary>
		/// 登録用のデータが正しいかを検証するメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>入力チェックの正常検証結果：true、入力チェックの異常検証結果：BRAVOLIX_ParameterExceptionをスロー</returns>
		public bool CheckInputItemForCreate()
		{
			//親クラスの入力チェックを行う
			base.CheckInputItemForCreate();
			//Kanaが未設定の場合
			if(Kana == null)
			{
				// Kana is required only on creation. The message is the resource text followed by
				// the runtime type name, for example clsCustomerInfoEX29SP1 when a subclass
				// instance is validated.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}
			//親顧客が設定されている場合
			if(this.ParentCustomer != null)
			{
				//親顧客のIDをチェックする
				this.ParentCustomer.CheckValueRange();
			}
			// 値域チェックを行う
			this.CheckValueRange();

			return true;
		}
		/// <summary>
		/// 変更用のデータが正しいかを検証するメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>入力チェックの正常検証結果：true、入力チェックの異常検証結果：BRAVOLIX_ParameterExceptionをスロー</returns>
		public bool CheckInputItemForSet()
		{
			//親クラスの入力チェックを行う
			base.CheckInputItemForSet();
			//IDが未設定の場合
			if(ID == null)
			{
				// An update needs the ID to identify the record. Null fails here, and an empty
				// string fails the length test below.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}
			//IDの文字数が規定外の場合
			if(ID.Length < 1 || ID.Length > 15)
			{
				// Allowed ID length is 1 to 15 characters; for example, a 16-character ID throws
				// with the suffix .ID.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name + ".ID");
			}
			// 値域チェックを行う
			this.CheckValueRange();

			return true;
		}
		/// <summary>
		/// メンバの値域チェックを行うメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>入力チェックの正常検証結果：true、入力チェックの異常検証結果：BRAVOLIX_ParameterExceptionをスロー</returns>
		public bool CheckValueRange()
		{
			//Kanaが設定されている場合
			if(this.Kana != null)
			{
				//Kanaの文字数が規定外の場合
				if(this.Kana.Length < 1 || this.Kana.Length > 200)
				{
					// When present, Kana must be 1 to 200 characters, so an empty string throws.
					// Null is skipped here and is caught only on creation.
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name + ".Kana");
				}
			}
			//VIPが設定されている場合
			if(this.VIP != -1)
			{
				//VIPの値が規定外の場合
				if(this.VIP != 0 && this.VIP != 1)
				{
					// Apart from the -1 marker, only 0 and 1 are accepted; for example, VIP 2
					// throws with the suffix .VIP.
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name + ".VIP");
				}
			}
			//住所情報が設定されている場合
			if(this.Address != null)
			{
				//住所情報をチェックする
				this.Address.CheckValueRange();
			}
			//担当者情報が設定されている場合
			if(this.SupportPerson != null)
			{
				//担当者情報をチェックする
				this.SupportPerson.CheckValueRange();
			}
			// The parent customer is not checked here, only on creation. Address and support
			// person are checked whenever set, on both the create and update paths.
			return true;
		}
		#endregion
		#endregion

	}
}
