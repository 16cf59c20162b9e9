/*
 * Holds one office record on top of the shared clsEntityInfo fields. It carries an ID, kana
 * reading, code, office type, default flag, the parent center, an optional parent office, and
 * address and support-person details. ConvertToWebIF and SetFromWebIF copy it to and from a
 * WebServiceIF.cOfficeInfo, casting the type between enumOfficeType and WebServiceIF.eOfficeType
 * and converting each nested object through its own methods. CheckInputItemForCreate requires
 * kana, code, a non-zero type and a parent center; CheckInputItemForSet requires an ID. Both end
 * in CheckValueRange, which validates the address and support person when present.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;


namespace BrineRen.ADK.Client
{
	/// <summary>
	/// 事業所情報エンティティクラス
	/// </summary>
	[Serializable]
	public class clsOfficeInfo : clsEntityInfo,ICSRCTask
	{
		#region 変数定義
		/// <summary>支店ID</summary>
		private string _ID;
		/// <summary>支店読み仮名</summary>
		private string _Kana;
		/// <summary>支店コード</summary>
		private string _Code;
		/// <summary>支店種別</summary>
		private enumOfficeType _Type;
		/// <summary>デフォルト支店設定フラグ</summary>
		private bool _DefaultFlag;
		/// <summary>上位センター情報</summary>
		private clsCenterID _ParentCenter;
		/// <summary>親支店ID情報</summary>
		private clsOfficeID _ParentOffice;
		/// <summary>住所情報</summary>
		private clsAddressInfo _Address;
		/// <summary>担当者情報</summary>
		private clsSupportPersonInfo _SupportPerson;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public clsOfficeInfo() : base()
		{
			//支店種別デフォルトを未選択に
			this._Type = enumOfficeType.NOTSELECTED;
			// Only the default constructor sets the type to NOTSELECTED. The other constructors
			// leave _Type at the enum's zero value unless a type is passed.
			_DefaultFlag = false;
		}
		/// <summary>
		/// 支店IDを指定するコンストラクタ
		/// </summary>
		/// <param name="id">支店ID</param>
		public clsOfficeInfo(string id)
		{
			// Sets only the ID, the value this class requires for an update.
			_ID = id;
		}
		/// <summary>
		/// 支店名、支店読み仮名、支店コード、支店種別、上位センター情報を指定するコンストラクタ
		/// </summary>
		/// <param name="name">支店名</param>
		/// <param name="kana">支店読み仮名</param>
		/// <param name="code">支店コード</param>
		/// <param name="type">支店種別</param>
		/// <param name="parentCenter">上位センター情報</param>
		public clsOfficeInfo(string name,string kana,string code,enumOfficeType type,clsCenterID parentCenter)
		{
			// Sets the values creation requires; their lengths are not checked until
			// CheckInputItemForCreate runs.
			_Name = name;
			_Kana = kana;
			_Code = code;
			_Type = type;
			_ParentCenter = parentCenter;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// 支店ID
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
		/// 支店読み仮名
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
		/// 支店コード
		/// </summary>
		public string Code
		{
			set
			{
				_Code = value;
			}
			get
			{
				return _Code;
			}
		}
		/// <summary>
		/// 支店種別
		/// </summary>
		public enumOfficeType Type
		{
			set
			{
				_Type = value;
			}
			get
			{
				return _Type;
			}
		}
		/// <summary>
		/// デフォルト支店設定フラグ
		/// </summary>
		public bool DefaultFlag
		{
			set
			{
				_DefaultFlag = value;
			}
			get
			{
				return _DefaultFlag;
			}
		}
		/// <summary>
		/// 上位センター情報
		/// </summary>
		public clsCenterID ParentCenter
		{
			set
			{
				_ParentCenter = value;
			}
			get
			{
				return _ParentCenter;
			}
		}
		/// <summary>
		/// 親支店ID情報
		/// </summary>
		public clsOfficeID ParentOffice
		{
			set
			{
				_ParentOffice = value;
			}
			get
			{
				return _ParentOffice;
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
		/// <returns>Web IF用オブジェクト cOfficeInfo</returns>
		public object ConvertToWebIF()
		{
			WebServiceIF.cOfficeInfo objWebIF = new WebServiceIF.cOfficeInfo();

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
			objWebIF.Code = this.Code;
			// The cast keeps the numeric value, so each enumOfficeType member maps to the
			// eOfficeType member with the same underlying number. Both enums must keep their
			// numbers in step.
			objWebIF.Type = (WebServiceIF.eOfficeType)this.Type;
			objWebIF.DefaultFlag = this.DefaultFlag;
			// Each nested object is converted only when present; a null one leaves the web field
			// unassigned.
			if(this.ParentCenter != null){objWebIF.ParentCenter = (WebServiceIF.cCenterID)this.ParentCenter.ConvertToWebIF();}
			if(this.ParentOffice != null){objWebIF.ParentOffice = (WebServiceIF.cOfficeID)this.ParentOffice.ConvertToWebIF();}
			if(this.Address != null){objWebIF.Address = (WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();}
			if(this.SupportPerson != null){objWebIF.SupportPerson = (WebServiceIF.cSupportPersonInfo)this.SupportPerson.ConvertToWebIF();}
			return objWebIF;
		}
		/// <summary>
		/// Web IF用オブジェクトからエンティティクラスのメンバ変数に値を設定するメソッド
		/// </summary>
		/// <param name="objWebIF">Web IF用オブジェクト cOfficeInfo</param>
		public void SetFromWebIF(object objWebIF)
		{
			// Throws InvalidCastException for anything but a cOfficeInfo, before any field here
			// changes.
			WebServiceIF.cOfficeInfo objThisWebIF = (WebServiceIF.cOfficeInfo)objWebIF;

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
			this.Code = objThisWebIF.Code;
			// The reverse cast also goes by number, so a web value with no matching enumOfficeType
			// member is still stored in Type.
			this.Type = (enumOfficeType)objThisWebIF.Type;
			this.DefaultFlag = objThisWebIF.DefaultFlag;
			if(objThisWebIF.ParentCenter != null)
			{
				// Each nested object is rebuilt as a new instance or cleared to null, so earlier
				// nested values are replaced rather than merged.
				this.ParentCenter = new clsCenterID();
				this.ParentCenter.SetFromWebIF(objThisWebIF.ParentCenter);
			}
			else
			{
				ParentCenter = null;
			}
			if(objThisWebIF.ParentOffice != null)
			{
				this.ParentOffice = new clsOfficeID();
				this.ParentOffice.SetFromWebIF(objThisWebIF.ParentOffice);
			}
			else
			{
				ParentOffice = null;
			}
			if(objThisWebIF.Address != null)
			{
				this.Address = new clsAddressInfo();
				this.Address.SetFromWebIF(objThisWebIF.Address);
			}
			else
			{
				Address = null;
			}
			if(objThisWebIF.SupportPerson != null)
			{
				this.SupportPerson = new clsSupportPersonInfo();
				this.SupportPerson.SetFromWebIF(objThisWebIF.SupportPerson);
			}
			else
			{
				SupportPerson = null;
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

			//Kana、Code、Type、ParentCenterが未設定の場合
			if(Kana == null || Code == null || Type == 0 || ParentCenter == null)
			{
				// Any one missing value throws with the resource text plus the runtime type name.
				// A Type equal to 0 counts as missing.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}
			//Kanaが設定されている場合
			if(Kana != null)
			{
				//Kanaの文字数が規定外の場合
				if(Kana.Length < 1 || Kana.Length > 100)
				{
					// Kana must be 1 to 100 characters; for example, an empty kana or one of 101
					// characters throws with the suffix .Kana.
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name +".Kana");
				}
			}
			//Codeが設定されている場合
			if(Code != null)
			{
				//Codeの文字数が規定外の場合
				if(Code.Length < 1 || Code.Length > 10)
				{
					// Code must be 1 to 10 characters on creation; for example, an 11-character
					// code throws with the suffix .Code.
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name +".Code");
				}
			}
			//親センター情報が設定されている場合
			if(this.ParentCenter != null)
			{
				//センターの入力チェックを行う
				this.ParentCenter.CheckValueRange();
			}
			//親支店情報が設定されている場合
			if(this.ParentOffice != null)
			{
				//親支店IDの入力チェックを行う
				this.ParentOffice.CheckValueRange();
			}
			// 値域チェックを行う
			this.CheckValueRange();

			// By this point the parent center and, if set, the parent office have passed their own
			// range checks. CheckValueRange has also covered the address and support person.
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
				// A null ID fails here; an empty ID fails the length test below.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}
			//IDの文字数が規定外の場合
			if(ID.Length < 1 || ID.Length > 15)
			{
				// IDs must be 1 to 15 characters; for example, a 16-character ID throws with the
				// suffix .ID.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name  +".ID");
			}
			//Kanaが設定されている場合
			if(Kana != null)
			{
				//Kanaの文字数が規定外の場合
				if(Kana.Length < 1 || Kana.Length > 100)
				{
					// Kana is optional on update, but when given it follows the same 1 to 100 rule
					// as on creation.
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name +".Kana");
				}
			}
			//Codeが設定されている場合
			if(Code != null)
			{
				//Codeの文字数が規定外の場合
				if(Code.Length < 0 || Code.Length > 10)
				{
					// Code is optional on update; when given, more than 10 characters throws with
					// the suffix .Code.
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name +".Code");
				}
			}
			// 値域チェックを行う
			this.CheckValueRange();
			// Unlike creation, the update path does not check the parent center or the parent
			// office.
			return true;
		}
		/// <summary>
		/// メンバの値域チェックを行うメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>入力チェックの正常検証結果：true、入力チェックの異常検証結果：BRAVOLIX_ParameterExceptionをスロー</returns>
		public bool CheckValueRange()
		{
			// Only the nested address and support person are range-checked here. The kana and code
			// lengths are checked in the two entry methods instead.
			if(this.Address != null)
			{//住所情報が設定されている場合
				//住所情報に対して値域チェック実行
				this.Address.CheckValueRange();
			}
			if(this.SupportPerson != null)
			{//サポート担当者情報が設定されている場合
				//サポート担当者情報に対して値域チェック実行
				this.SupportPerson.CheckValueRange();
			}
			// Any failure in the nested checks has already thrown, so reaching this line means
			// both present objects passed.
			return true;
		}

		#endregion
		#endregion
	}
}
