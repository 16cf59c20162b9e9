/*
 * Holds one SE record with an office and a support contact, checks it for create or update, and
 * maps it to and from the cSEInfo web-service type. Create requires Office and Kana and leaves ID
 * optional, while update requires ID. Both then run CheckValueRange, which checks the ID length
 * and passes on to the nested Office and Person. ConvertToWebIF and SetFromWebIF copy the base
 * entity fields and the plain fields, and convert each nested object through its own methods.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>SE情報</summary>
	[Serializable]
	public class clsSEInfo : clsEntityInfo, ICSRCTask
	{
		#region コンストラクタ
		/// <summary>コンストラクタ</summary>
		public clsSEInfo()
		{
			// Only this constructor sets DefaultFlag explicitly. The other constructors do not
			// chain to it and leave it at the bool default, which is also false.
			_DefaultFlag  = false;
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="id">SEID</param>
		public clsSEInfo(string id)
		{
			_ID = id;
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="name">最大１２文字</param>
		/// <param name="office">訪問先オフィスID</param>
		public clsSEInfo(string name, clsOfficeID office)
		{
			// _Name is not declared in this class; the assignment reaches a field inherited from
			// clsEntityInfo.
			_Name	= name;
			_Office	= office;
		}
		#endregion

		#region プロパティ定義
		private string _ID;
		/// <summary>SEID</summary>
		public string ID
		{
			get { return _ID; }
			set { _ID = value; }
		}


		private string _Kana;
		/// <summary>かな名</summary>
		public string Kana
		{
			get { return _Kana; }
			set { _Kana = value; }
		}


		private clsOfficeID _Office;
		/// <summary>訪問先オフィス</summary>
		public clsOfficeID Office
		{
			get { return _Office; }
			set { _Office = value; }
		}


		private bool _DefaultFlag;
		/// <summary>デフォルト</summary>
		public bool DefaultFlag
		{
			get { return _DefaultFlag; }
			set { _DefaultFlag = value; }
		}


		private clsSupportPersonInfo _Person;
		/// <summary>サポート担当窓口</summary>
		public clsSupportPersonInfo Person
		{
			get { return _Person; }
			set { _Person = value; }
		}
		
		#endregion

		#region ICSRCTask メンバ
		/// <summary>
		/// WebサービスIF用オブジェクトに変換する
		/// </summary>
		/// <returns>変換されたオブジェクトを返す</returns>
		public object ConvertToWebIF()
		{
			cSEInfo webIF		= new cSEInfo();
			webIF.Name			= base.Name;
			webIF.RegisterDate	= base.RegisterDate;
			webIF.RegisterUserID= base.RegisterUserID;
			webIF.UpdateDate	= base.UpdateDate;
			webIF.UpdateUserID	= base.UpdateUserID;
			webIF.ERPID			= base.ERPID;
			webIF.Memo			= base.Memo;

			webIF.ID			= this.ID;
			webIF.Kana			= this.Kana;
			webIF.DefaultFlag	= this.DefaultFlag;
			
			// An absent nested object leaves the matching web field unassigned.
			if (this.Office != null)
			{
				webIF.Office	= (cOfficeID)this.Office.ConvertToWebIF();
			}

			if (this.Person != null)
			{
				webIF.Person	= (cSupportPersonInfo)this.Person.ConvertToWebIF();
			}

			return webIF;
		}

		/// <summary>
		/// WebサービスIF用オブジェクトから値をセットする
		/// </summary>
		/// <param name="objWebIF">WebサービスIFより受け取ったオブジェクト</param>
		public void SetFromWebIF(object objWebIF)
		{
			// Throws InvalidCastException unless objWebIF is a cSEInfo.
			cSEInfo webIF			= (cSEInfo)objWebIF;

			base.Name				= webIF.Name;
			base.RegisterDate		= webIF.RegisterDate;
			base.RegisterUserID		= webIF.RegisterUserID;
			base.UpdateDate			= webIF.UpdateDate;
			base.UpdateUserID		= webIF.UpdateUserID;
			base.ERPID				= webIF.ERPID;
			base.Memo				= webIF.Memo;

			this.ID					= webIF.ID;
			this.Kana				= webIF.Kana;
			this.DefaultFlag		= webIF.DefaultFlag;

			// Nested objects are rebuilt as new client instances, and a null incoming value clears
			// the current one.
			if (webIF.Office != null)
			{
				this.Office			= new clsOfficeID();
				this.Office.SetFromWebIF(webIF.Office);
			}
			else
			{
				this.Office			= null;
			}

			if (webIF.Person != null)
			{
				this.Person			= new clsSupportPersonInfo();
				this.Person.SetFromWebIF(webIF.Person);
			}
			else
			{
				this.Person			= null;
			}
		}


		/// <summary>
		/// データ登録時入力項目のチェック
		/// </summary>
		/// <returns>データ登録時の入力要件が満たされている場合はtrue</returns>
		public bool CheckInputItemForCreate()
		{
			//基底クラスの親をコール
			base.CheckInputItemForCreate();

			//登録時必須項目のチェック
			if (this.Office == null
				|| this.Kana == null)
			{
				// Kana must be non-null here, which also keeps the length test below from reading
				// a null reference.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}

			//登録時パラメータの文字数チェック
			if (this.Kana.Length < 1 || this.Kana.Length > 50)
			{
				// On create, Kana needs 1 to 50 characters, so an empty Kana fails.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".Kana");
			}

			//値妥当性のチェック
			this.CheckValueRange();

			return true;
		}

		/// <summary>
		/// データ更新時入力項目のチェック
		/// </summary>
		/// <returns>データ登録時の入力要件が満たされている場合はtrue</returns>
		public bool CheckInputItemForSet()
		{
			//基底クラスの親をコール
			base.CheckInputItemForSet();

			//登録時必須項目のチェック
			if (this.ID == null)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}

			//登録時パラメータの文字数チェック
			if (this.Kana != null)
			{
				// On update, Kana may be omitted, but when given it must still be 1 to 50
				// characters.
				if (this.Kana.Length < 1 || this.Kana.Length > 50)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".Kana");
				}
			}

			//値妥当性のチェック
			this.CheckValueRange();

			return true;
		}

		/// <summary>
		/// 値妥当性のチェック
		/// </summary>
		/// <returns>値妥当性のチェック正常であればtrueを返す</returns>
		public bool CheckValueRange()
		{
			//文字数チェック
			if (this.ID != null)
			{
				// Only lengths above 15 throw, so an empty ID passes this check.
				if (this.ID.Length < 0 || this.ID.Length > 15)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".ID");
				}
			}

			//オブジェクトの値チェック
			if (this.Office != null)
			{
				// Nested range checks run only for references that are present.
				this.Office.CheckValueRange();
			}

			//オブジェクトの値チェック
			if (this.Person != null)
			{
				this.Person.CheckValueRange();
			}

			return true;
		}
		#endregion
	}
}
