/*
 * Models an application entry on top of the common access-entity fields: an ID, a type and an
 * optional administrator. It maps the entry to and from the web-service type cApplicationInfo.
 * ConvertToWebIF copies each field out and converts the administrator recursively. SetFromWebIF
 * copies the fields back and either builds a new administrator object or clears it. The check
 * methods throw a parameter exception on failure and otherwise return true; both require an ID and
 * a selected type, then leave the length limits to CheckValueRange, which also checks the
 * administrator.
 */
using System;
using BrineRen.ADK.Common;
using WSIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	[Serializable] public class clsApplicationInfo : clsAccessEntityInfo, ICSRCTask
	{
		//コンストラクタ
		public clsApplicationInfo()
		{
			// Starting at NOTSELECTED makes both input checks reject the object until a real type
			// is assigned.
			_Type = enumApplType.NOTSELECTED;
		}
		public clsApplicationInfo(string id, enumApplType type)
		{
			_ID   = id;
			_Type = type;
		}
		public clsApplicationInfo(string id, string name, enumApplType type)
		{
			_ID   = id;
			_Name = name;
			_Type = type;
		}
		//プロパティ
		public string ID
		{
			get {return _ID;}
			set {_ID = value;}
		}
		public enumApplType Type
		{
			get {return _Type;}
			set {_Type = value;}
		}

        public clsSupportPersonInfo Administrator
        {
            get {return _Administrator; }
            set {_Administrator = value; }
        }

        //パラメータコンバートメソッド
		//=====================================================================
		//=====================================================================
		public object ConvertToWebIF()
		{
			clsApplicationInfo instance         = this;
			WSIF.cApplicationInfo registry      = new WSIF.cApplicationInfo();
			registry.Name                       = instance.Name;
			registry.RegisterDate               = instance.RegisterDate;
			registry.RegisterUserID             = instance.RegisterUserID;
			registry.UpdateDate                 = instance.UpdateDate;
			registry.UpdateUserID               = instance.UpdateUserID;
			registry.ERPID                      = instance.ERPID;
			registry.Memo                       = instance.Memo;
			registry.ID                         = instance.ID;
			// The cast goes by the underlying number, so each member must carry the same value in
			// enumApplType and eApplType; SetFromWebIF relies on the same match.
			registry.Type                       = (WSIF.eApplType)instance.Type;

            // With no administrator, the web object's Administrator is left unassigned rather than
            // set explicitly.
            if (instance.Administrator != null)
            {
                registry.Administrator = (WSIF.cSupportPersonInfo)instance.Administrator.ConvertToWebIF();
            }

			return registry;
		}
		public void SetFromWebIF(object objWebIF)
		{
			WSIF.cApplicationInfo registry   = (WSIF.cApplicationInfo)objWebIF;
			clsApplicationInfo    instance   = this;
			instance.Name                    = registry.Name;
			instance.RegisterDate            = registry.RegisterDate;
			instance.RegisterUserID          = registry.RegisterUserID;
			instance.UpdateDate              = registry.UpdateDate;
			instance.UpdateUserID            = registry.UpdateUserID;
			instance.ERPID                   = registry.ERPID;
			instance.Memo                    = registry.Memo;
			instance.ID                      = registry.ID;
			instance.Type                    = (enumApplType)registry.Type;

            // A fresh object is built on every call and null clears the old one, so the instance
            // ends up mirroring the web object.
            if (registry.Administrator != null)
            {
                instance.Administrator = new clsSupportPersonInfo();
                instance.Administrator.SetFromWebIF(registry.Administrator);
            }
            else
            {
                instance.Administrator = null;
            }
        }

		//入力チェックメソッド
		/// <summary>
		/// 登録時の入力パラメータをチェックします。
		/// </summary>
		/// <returns>入力チェック結果</returns>
		/// <remarks>
		/// チェック条件は以下のとおりです。
		/// ・必須項目のチェック
		/// ・指定された値の範囲のチェック
		/// </remarks>
		public bool CheckInputItemForCreate()
		{
			// An empty-string ID passes this null test but is rejected by CheckValueRange, whose
			// minimum length is 1.
			if (this.ID == null || this.Type == enumApplType.NOTSELECTED)
			{
				throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}
			this.CheckValueRange();
			return (true);
		}
		/// <summary>
		/// 変更時の入力パラメータをチェックします。
		/// </summary>
		/// <returns>入力チェック結果</returns>
		/// <remarks>
		/// チェック条件は以下のとおりです。
		/// ・必須項目のチェック
		/// ・指定された値の範囲のチェック
		/// </remarks>
		public bool CheckInputItemForSet()
		{
			//共通属性のチェック
			base.CheckInputItemForSet();
			// Same rule as creation, applied after the base class has validated the common
			// attributes, so a base failure is reported first.
			if (this.ID == null || this.Type == enumApplType.NOTSELECTED)
			{
				throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}
			this.CheckValueRange();
			return (true);
		}
		/// <summary>
		/// 指定項目の値の範囲をチェックします。
		/// </summary>
		/// <returns>入力チェック結果</returns>
		/// <remarks>
		/// 以下のパラメータチェックを実施する。
		/// ・取得前にチェックすべき範囲を超えた値を指定していないか
		/// </remarks>
		public bool CheckValueRange()
		{
			// A null ID is allowed here because the callers enforce required fields; a
			// 16-character ID throws with the class name and ".ID" appended to the message.
			if (this.ID != null && (this.ID.Length < 1 || this.ID.Length > 15))
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ID");
			}

            if (Administrator != null) {
                Administrator.CheckValueRange();
            }
			return (true);
		}

		//メンバ変数
		//=====================================================================
		//=====================================================================
		private string					_ID;
		private enumApplType			_Type;
		private clsSupportPersonInfo	_Administrator;
	}
}
