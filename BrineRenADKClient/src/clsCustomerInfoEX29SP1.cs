/*
 * Extends the EX281 customer entity with an optional GMA_ID string of at most 30 characters.
 * ConvertToWebIF fills a WebServiceIF.cCustomerInfoEX29SP1 from the inherited customer fields plus
 * GMA_ID. SetFromWebIF lets the parent chain read the inherited values before reading GMA_ID. The
 * check methods reach the clsCustomerInfo checks through base and then add the GMA_ID length rule
 * in CheckValueRange.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// カスタマイズ版顧客エンティティクラス
	/// Ver2.9・Ver2.9上限増補版
	/// </summary>
	[Serializable]
	public class clsCustomerInfoEX29SP1 : clsCustomerInfoEX281
	{
		#region 変数定義
		/// <summary>
		/// null means unset; CheckValueRange skips the length rule in that case.
		/// </summary>
		private string _GMA_ID;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public clsCustomerInfoEX29SP1() : base()
		{
			// Every constructor leaves GMA_ID null, so it is sent to the web object as null until
			// assigned.
			this._GMA_ID = null;
		}
		/// <summary>
		/// 顧客IDを指定するコンストラクタ
		/// </summary>
		/// <param name="id">顧客ID</param>
		public clsCustomerInfoEX29SP1(string id) : base(id)
		{
			this._GMA_ID = null;
		}
		/// <summary>
		/// 顧客名、顧客読み仮名を指定するコンストラクタ
		/// </summary>
		/// <param name="name">顧客名</param>
		/// <param name="kana">顧客読み仮名</param>
		public clsCustomerInfoEX29SP1(string name,string kana) : base(name,kana)
		{
			this._GMA_ID = null;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// GMAID
		/// </summary>
		public string GMA_ID
		{
			set
			{
				this._GMA_ID = value;
			}
			get
			{
				return this._GMA_ID;
			}
		}
		#endregion

		#region コンバート
		/// <summary>
		/// Web IF用オブジェクトに変換するメソッド
		/// </summary>
		/// <returns>Web IF用オブジェクト cCustomerInfoEX29SP1</returns>
		public object ConvertToWebIF()
		{
			//ADKのオブジェクトからWebIFのオブジェクトへプロパティをコピー
			WebServiceIF.cCustomerInfoEX29SP1 objWebIF = new WebServiceIF.cCustomerInfoEX29SP1();
			// The inherited field list is written out instead of calling a base conversion, so a
			// field added to a parent class must be added here as well.
			objWebIF.Name = this.Name;
			objWebIF.RegisterDate = this.RegisterDate;
			objWebIF.RegisterUserID = this.RegisterUserID;
			objWebIF.UpdateDate = this.UpdateDate;
			objWebIF.UpdateUserID = this.UpdateUserID;
			objWebIF.ERPID = this.ERPID;
			objWebIF.Memo = this.Memo;
			objWebIF.ID = this.ID;
			objWebIF.Kana = this.Kana;
			objWebIF.VIP = this.VIP;
			// GMA_ID is passed through without checks; its length is validated only in
			// CheckValueRange.
			objWebIF.GMA_ID = this.GMA_ID;
			if(this.ParentCustomer != null){objWebIF.ParentCustomer = (WebServiceIF.cCustomerID)this.ParentCustomer.ConvertToWebIF();}
			if(this.Address != null){objWebIF.Address = (WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();}
			if(this.SupportPerson != null){objWebIF.SupportPerson = (WebServiceIF.cSupportPersonInfo)this.SupportPerson.ConvertToWebIF();}
			return objWebIF;
		}
		/// <summary>
		/// Web IF用オブジェクトからエンティティクラスのメンバ変数に値を設定するメソッド
		/// </summary>
		/// <param name="objWebIF">Web IF用オブジェクト cCustomerInfoEX29SP1</param>
		public new void SetFromWebIF(object objWebIF)
		{
			//WebIFのオブジェクトからADKのオブジェクトへプロパティをコピー
			base.SetFromWebIF(objWebIF);
			// The base call has already cast the same object to cCustomerInfo and
			// cCustomerInfoEX281, so only GMA_ID is left to read after this cast.
			WebServiceIF.cCustomerInfoEX29SP1 objThisWebIF = (WebServiceIF.cCustomerInfoEX29SP1)objWebIF;
			// Copied last, after every inherited value has been set by the parent chain.
			this.GMA_ID = objThisWebIF.GMA_ID;
		}
		#endregion

		#region 入力チェックメソッド
		/// <summary>
		/// 登録用のデータが正しいかを検証するメソッドです。<br></br>
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>入力チェックの正常検証結果：true、入力チェックの異常検証結果：BRAVOLIX_ParameterExceptionをスロー</returns>
		public new bool CheckInputItemForCreate()
		{
			//親クラスの入力チェックを行う
			base.CheckInputItemForCreate();
			//値域チェックを行う
			this.CheckValueRange();

			// base.CheckInputItemForCreate runs clsCustomerInfo's version, whose own range check
			// is the base one without the GMA_ID rule. The call to this.CheckValueRange is what
			// adds that rule, so the Kana and VIP checks run twice.
			return true;
		}
		/// <summary>
		/// 変更用のデータが正しいかを検証するメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>入力チェックの正常検証結果：true、入力チェックの異常検証結果：BRAVOLIX_ParameterExceptionをスロー</returns>
		public new bool CheckInputItemForSet()
		{
			//親クラスの入力チェックを行う(IDのチェック、Kana、VIP、Addressの値域チェック)
			base.CheckInputItemForSet();

			//値域チェックを行う
			this.CheckValueRange();

			// The update path likewise reaches clsCustomerInfo's ID, Kana and VIP checks through
			// base. A call through a clsCustomerInfo-typed reference runs that version alone and
			// never reaches the GMA_ID rule.
			return true;
		}
		/// <summary>
		/// メンバの値域チェックを行うメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>入力チェックの正常検証結果：true、入力チェックの異常検証結果：BRAVOLIX_ParameterExceptionをスロー</returns>
		public new bool CheckValueRange()
		{
			// The Kana, VIP, address and support-person rules run first, so one of those errors is
			// reported before a GMA_ID error.
			base.CheckValueRange();

			if(this.GMA_ID != null)
			{//GMA_IDが設定されている場合
				// Only the upper bound is enforced: an empty string passes, 30 characters pass,
				// and 31 throw with the suffix .GMA_ID.
				if(this.GMA_ID.Length>30)
				{//GMA_IDの文字数が規定外の場合
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name + ".GMA_ID");
				}
			}
			return true;
		}
		#endregion
	}
}
