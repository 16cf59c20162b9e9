/*
 * Extends the SE record with the center it belongs to and a device count. ConvertToWebIF takes the
 * cSEInfo produced by the base conversion, copies it field by field into a cSEInfoEx283, and then
 * adds the two new values. SetFromWebIF lets the base fill the shared fields first. The checks
 * hide those of clsSEInfo, call the base versions first, and add the rule that ParentCenter must
 * be present.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>SE情報(拡張)</summary>
	[Serializable]
	public class clsSEInfoEx283 : clsSEInfo, ICSRCTask
	{
		#region コンストラクタ
		/// <summary>コンストラクタ</summary>
		public clsSEInfoEx283():base()
		{
			// DeviceCount starts at 0. The other constructor leaves both fields at their type
			// defaults, which are the same values.
			_ParentCenter	= null;
			_DeviceCount	= 0;
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="name">最大１２文字</param>
		/// <param name="office">訪問先オフィスID</param>
		public clsSEInfoEx283(string name, clsOfficeID office) : base(name, office)
		{
			
		}
		#endregion

		#region プロパティ定義
		/// <summary>SEが担当するセンター</summary>
		public clsCenterID ParentCenter
		{
			get { return _ParentCenter; }
			set { _ParentCenter = value; }
		}

		private clsCenterID _ParentCenter;
		/// <summary>担当端末台数</summary>
		public int DeviceCount
		{
			get { return _DeviceCount; }
			set { _DeviceCount = value; }
		}

		private int _DeviceCount;
		#endregion

		#region ICSRCTask メンバ
		/// <summary>
		/// WebサービスIF用オブジェクトに変換する
		/// </summary>
		/// <returns>変換されたオブジェクトを返す</returns>
		public new object ConvertToWebIF()
		{
			// The base result is used as the source, so the nested Office and Person arrive here
			// already converted.
			var webIF = (cSEInfo)base.ConvertToWebIF();

			cSEInfoEx283 webIFEX = new cSEInfoEx283();
			webIFEX.ID = webIF.ID;
			webIFEX.Name = webIF.Name;
			webIFEX.Kana = webIF.Kana;
			webIFEX.RegisterDate = webIF.RegisterDate;
			webIFEX.RegisterUserID = webIF.RegisterUserID;
			webIFEX.UpdateDate = webIF.UpdateDate;
			webIFEX.UpdateUserID = webIF.UpdateUserID;
			webIFEX.ERPID = webIF.ERPID;
			webIFEX.Memo = webIF.Memo;

			// Unlike in the base, Office is always non-null in the result: an empty cOfficeID is
			// sent when the SE has none. Person below is handled the same way.
			webIFEX.Office = new cOfficeID();
			if (webIF.Office != null)
			{
				// Only these four Office members are copied across.
				webIFEX.Office.EntityType = webIF.Office.EntityType;
				webIFEX.Office.ID = webIF.Office.ID;
				webIFEX.Office.Name = webIF.Office.Name;
				webIFEX.Office.Type = webIF.Office.Type;
			}

			webIFEX.DefaultFlag = webIF.DefaultFlag;

			webIFEX.Person = new cSupportPersonInfo();
			if (webIF.Person != null)
			{
				webIFEX.Person.Email = webIF.Person.Email;
				webIFEX.Person.Facsimile = webIF.Person.Facsimile;
				webIFEX.Person.PersonKana = webIF.Person.PersonKana;
				webIFEX.Person.PersonName = webIF.Person.PersonName;
				webIFEX.Person.Phone = webIF.Person.Phone;
			}

			// Only ParentCenter and DeviceCount come from this class.
			webIFEX.ParentCenter = (this.ParentCenter != null) ? (cCenterID)this.ParentCenter.ConvertToWebIF() : null;
			webIFEX.DeviceCount = this.DeviceCount;

			return webIFEX;
		}

		/// <summary>
		/// WebサービスIF用オブジェクトから値をセットする
		/// </summary>
		/// <param name="objWebIF">WebサービスIFより受け取ったオブジェクト</param>
		public new void SetFromWebIF(object objWebIF)
		{
			// This runs first and casts objWebIF to cSEInfo, so objWebIF must also cast to
			// cSEInfoEx283 below.
			base.SetFromWebIF(objWebIF);

			var webIF			= (cSEInfoEx283)objWebIF;

			// ParentCenter is always set to a new clsCenterID filled from the received value.
			this.ParentCenter	= new clsCenterID();
			this.ParentCenter.SetFromWebIF(webIF.ParentCenter);

			this.DeviceCount = webIF.DeviceCount;
		}


		/// <summary>
		/// データ登録時入力項目のチェック
		/// </summary>
		/// <returns>データ登録時の入力要件が満たされている場合はtrue</returns>
		public new bool CheckInputItemForCreate()
		{
			//基底クラスの親をコール
			base.CheckInputItemForCreate();

			//登録時必須項目のチェック
			if (this.ParentCenter == null)
			{
				// Create requires ParentCenter in addition to the base requirements of Office and
				// Kana.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
			}

			//値妥当性のチェック
			this.CheckValueRange();

			return true;
		}

		/// <summary>
		/// データ更新時入力項目のチェック
		/// </summary>
		/// <returns>データ登録時の入力要件が満たされている場合はtrue</returns>
		public new bool CheckInputItemForSet()
		{
			//基底クラスの親をコール
			base.CheckInputItemForSet();

			//登録時必須項目のチェック
			if (this.ParentCenter == null)
			{
				// Update also requires ParentCenter, on top of the base requirement of ID.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
			}

			//値妥当性のチェック
			this.CheckValueRange();

			return true;
		}

		/// <summary>
		/// 値妥当性のチェック
		/// </summary>
		/// <returns>値妥当性のチェック正常であればtrueを返す</returns>
		public new bool CheckValueRange()
		{
			//オブジェクトプロパティ
			if (this.ParentCenter != null && !this.ParentCenter.CheckValueRange())
			{
				// This check reads the boolean result of ParentCenter's range check and throws
				// when it is false. A null ParentCenter is skipped here because the create and
				// update checks reject it first. The base range checks are not called from this
				// method; they run inside base.CheckInputItemForCreate and
				// base.CheckInputItemForSet.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ParentCenter");
			}

			return true;
		}
		#endregion
	}
}
