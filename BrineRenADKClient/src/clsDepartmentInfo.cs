/*
 * Holds one department record: its ID, a default-department flag and the customer it belongs to,
 * along with the shared clsEntityInfo fields. ConvertToWebIF and SetFromWebIF copy these to and
 * from a WebServiceIF.cDepartmentInfo, converting the customer reference through clsCustomerID.
 * Creation requires a customer and checks it with the customer's own range check. Updates require
 * an ID of 1 to 15 characters. CheckValueRange adds no rule of its own.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// 部門情報エンティティクラス
	/// </summary>
	[Serializable]
	public class clsDepartmentInfo : clsEntityInfo,ICSRCTask
	{
		#region 変数定義
		/// <summary>部門ID</summary>
		private string _ID;
		/// <summary>デフォルト部門設定フラグ</summary>
		private bool _DefaultFlag;
		/// <summary>顧客情報</summary>
		private clsCustomerID _Customer;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public clsDepartmentInfo() : base()
		{
			// bool already defaults to false, so objects from the other two constructors also
			// start with the flag cleared.
			_DefaultFlag = false;
		}
		/// <summary>
		/// 部門IDを指定するコンストラクタ
		/// </summary>
		/// <param name="id">部門ID</param>
		public clsDepartmentInfo(string id)
		{
			// Sets only the ID, which is the value this class requires for CheckInputItemForSet.
			_ID = id;
		}
		/// <summary>
		/// 部門名、顧客IDを指定するコンストラクタ
		/// </summary>
		/// <param name="name">部門名</param>
		/// <param name="customer">顧客情報</param>
		public clsDepartmentInfo(string name,clsCustomerID customer)
		{
			// Name and customer are given here, and the customer is what creation requires; ID
			// stays null.
			_Name = name;
			_Customer = customer;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// 部門ID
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
		/// デフォルト部門設定フラグ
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
		/// 顧客情報
		/// </summary>
		public clsCustomerID Customer
		{
			set
			{
				_Customer = value;
			}
			get
			{
				return _Customer;
			}
		}
		#endregion

		#region ICSRCTask メンバ
		#region コンバート
		/// <summary>
		/// Web IF用オブジェクトに変換するメソッド
		/// </summary>
		/// <returns>Web IF用オブジェクト cDepartmentInfo</returns>
		public object ConvertToWebIF()
		{
			WebServiceIF.cDepartmentInfo objWebIF = new WebServiceIF.cDepartmentInfo();

			//ADKのオブジェクトからWebIFのオブジェクトへプロパティをコピー
			objWebIF.Name = this.Name;
			objWebIF.RegisterDate = this.RegisterDate;
			objWebIF.RegisterUserID = this.RegisterUserID;
			objWebIF.UpdateDate = this.UpdateDate;
			objWebIF.UpdateUserID = this.UpdateUserID;
			objWebIF.ERPID = this.ERPID;
			objWebIF.Memo = this.Memo;
			objWebIF.ID = this.ID;
			objWebIF.DefaultFlag = this.DefaultFlag;
			// The customer is converted only when set; otherwise the web field is left unassigned.
			if(this.Customer != null){objWebIF.Customer = (WebServiceIF.cCustomerID)this.Customer.ConvertToWebIF();}
			return objWebIF;
		}
		/// <summary>
		/// Web IF用オブジェクトからエンティティクラスのメンバ変数に値を設定するメソッド
		/// </summary>
		/// <param name="objWebIF">Web IF用オブジェクト cDepartmentInfo</param>
		public void SetFromWebIF(object objWebIF)
		{
			// Throws InvalidCastException for any object other than a cDepartmentInfo, before this
			// object changes.
			WebServiceIF.cDepartmentInfo objThisWebIF = (WebServiceIF.cDepartmentInfo)objWebIF;

			//WebIFのオブジェクトからADKのオブジェクトへプロパティをコピー
			this.Name = objThisWebIF.Name;
			this.RegisterDate = objThisWebIF.RegisterDate;
			this.RegisterUserID = objThisWebIF.RegisterUserID;
			this.UpdateDate = objThisWebIF.UpdateDate;
			this.UpdateUserID = objThisWebIF.UpdateUserID;
			this.ERPID = objThisWebIF.ERPID;
			this.Memo = objThisWebIF.Memo;
			this.ID = objThisWebIF.ID;
			this.DefaultFlag = objThisWebIF.DefaultFlag;
			if(objThisWebIF.Customer != null)
			{
				// A fresh clsCustomerID is built from the web data, or Customer is set to null, so
				// a previous customer reference is replaced either way.
				this.Customer = new clsCustomerID();
				this.Customer.SetFromWebIF(objThisWebIF.Customer);
			}
			else
			{
				this.Customer = null;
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
			//Customerが未設定の場合
			if(Customer == null)
			{
				// Customer is required on creation. The message is the resource text plus the
				// runtime type name.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}
			//Customerが設定されている場合
			if(this.Customer != null)
			{
				//Customerの入力チェックを行う
				this.Customer.CheckValueRange();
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
				// A null ID fails here; an empty one fails the length test below.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}
			//IDの文字数が規定外の場合
			if(ID.Length < 1 || ID.Length > 15)
			{
				// IDs must be 1 to 15 characters; for example, a 16-character ID throws with the
				// suffix .ID.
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
			// Department fields have no range rule, so this returns true. Both check paths still
			// call it.
			return true;
		}
		#endregion
		#endregion

	}
}
