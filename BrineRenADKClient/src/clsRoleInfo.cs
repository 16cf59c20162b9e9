/*
 * Models a role on top of the common access-entity fields: an ID plus arrays of application and
 * entity ACLs. It maps the role to and from the web-service type cRoleInfo. Both directions walk
 * each array and let every element convert itself; a null array is skipped outward and becomes
 * null inward. Inbound entity ACLs keep the EX29 subtype per entry, and the array itself takes the
 * subtype only when every entry has it. Creation requires the ID and both arrays, update only the
 * ID, and CheckValueRange checks the ID length and every ACL element.
 */
using System;
using BrineRen.ADK.Common;
using WSIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	[Serializable] public class clsRoleInfo : clsAccessEntityInfo, ICSRCTask
	{
		//コンストラクタ
		public clsRoleInfo()
		{}
		public clsRoleInfo(string id)
		{
			// Only the ID is set, so the ACL arrays stay null and CheckInputItemForCreate rejects
			// the object until both are assigned.
			_RoleID = id;
		}
		public clsRoleInfo(string id, string name, clsApplicationAcl[] applicationAcl, clsEntityAcl[] entityAcl)
		{
			_RoleID         = id;
			_Name           = name;
			_ApplicationAcl = applicationAcl;
			_EntityAcl      = entityAcl;
		}
		//プロパティ
		public string RoleID
		{
			get {return _RoleID;}
			set {_RoleID = value;}
		}
		public clsApplicationAcl[] ApplicationAcl
		{
			get {return _ApplicationAcl;}
			set {_ApplicationAcl = value;}
		}
		public clsEntityAcl[] EntityAcl
		{
			get {return _EntityAcl;}
			set {_EntityAcl = value;}
		}

        //パラメータコンバートメソッド
        //=====================================================================
        //=====================================================================
        public object ConvertToWebIF()
        {
            clsRoleInfo instance = this;
            WSIF.cRoleInfo registry = new WSIF.cRoleInfo();
            registry.Name               = instance.Name;
            registry.RegisterDate       = instance.RegisterDate;
            registry.RegisterUserID     = instance.RegisterUserID;
            registry.UpdateDate         = instance.UpdateDate;
            registry.UpdateUserID       = instance.UpdateUserID;
            registry.ERPID              = instance.ERPID;
            registry.Memo               = instance.Memo;
            registry.RoleID             = instance.RoleID;
            // A null array leaves the web object's field unassigned.
            if (instance.ApplicationAcl != null)
            {
                // GetLength(0) equals Length for these one-dimensional arrays; an empty array
                // yields an empty web array, not an unassigned one.
                int applicationacl_length       = instance.ApplicationAcl.GetLength(0);
                registry.ApplicationAcl         = new WSIF.cApplicationAcl[applicationacl_length];
                for (int i = 0; i < applicationacl_length; i++)
                {
                    // Every element must be non-null, since each one is converted by calling its
                    // own ConvertToWebIF.
                    registry.ApplicationAcl[i] = (WSIF.cApplicationAcl)instance.ApplicationAcl[i].ConvertToWebIF();
                }
            }
            if (instance.EntityAcl != null)
            {
                int entityacl_length             = instance.EntityAcl.GetLength(0);
                registry.EntityAcl               = new WSIF.cEntityAcl[entityacl_length];
                for (int i = 0; i < entityacl_length; i++)
                {
                    registry.EntityAcl[i] = (WSIF.cEntityAcl)instance.EntityAcl[i].ConvertToWebIF();
                }
            }
            return registry;
        }
        public void SetFromWebIF(object objWebIF)
        {
            WSIF.cRoleInfo registry   = (WSIF.cRoleInfo)objWebIF;
            clsRoleInfo    instance   = this;
            instance.Name             = registry.Name;
            instance.RegisterDate     = registry.RegisterDate;
            instance.RegisterUserID   = registry.RegisterUserID;
            instance.UpdateDate       = registry.UpdateDate;
            instance.UpdateUserID     = registry.UpdateUserID;
            instance.ERPID            = registry.ERPID;
            instance.Memo             = registry.Memo;
            instance.RoleID           = registry.RoleID;
            if (registry.ApplicationAcl != null)
            {
                int applicationacl_length        = registry.ApplicationAcl.GetLength(0);
                instance.ApplicationAcl          = new clsApplicationAcl[applicationacl_length];
                for (int i = 0; i < applicationacl_length; i++)
                {
                    instance.ApplicationAcl[i]   = new clsApplicationAcl();
                    instance.ApplicationAcl[i].SetFromWebIF(registry.ApplicationAcl[i]);
                }
            }
            else
            {
                // Null is written explicitly so a reused instance does not keep arrays from an
                // earlier call.
                instance.ApplicationAcl = null;
            }
            if (registry.EntityAcl != null)
            {
                int entityacl_length             = registry.EntityAcl.GetLength(0);

                // The array is typed to EX29 only when every element is EX29, so a plain
                // clsEntityAcl can always be stored in a mixed list.
                if (entityacl_length > 0 && Array.TrueForAll(registry.EntityAcl, delegate(WSIF.cEntityAcl e) { return e is WSIF.cEntityAclEX29; }))
                {
                    // Arrays are covariant, so writing a plain clsEntityAcl into a
                    // clsEntityAclEX29[] would throw ArrayTypeMismatchException; that is why the
                    // subtype array is used only for a uniform list.
                    instance.EntityAcl = new clsEntityAclEX29[entityacl_length];
                }
                else
                {
                    // Example: three EX29 entries give clsEntityAclEX29[3], while two EX29 and one
                    // plain entry give clsEntityAcl[3] holding both kinds. Zero entries also land
                    // here because of the length test.
                    instance.EntityAcl = new clsEntityAcl[entityacl_length];
                }

                for (int i = 0; i < entityacl_length; i++)
                {
                    // Each entry is still checked one by one, so EX29 data is kept in a
                    // clsEntityAcl[] when the list is mixed.
                    if (registry.EntityAcl[i] is WSIF.cEntityAclEX29)
                    {
                        // Built as the subtype so callers can test or cast the element back to
                        // clsEntityAclEX29.
                        clsEntityAclEX29 entityAcl = new clsEntityAclEX29();
                        entityAcl.SetFromWebIF(registry.EntityAcl[i]);
                        instance.EntityAcl[i] = entityAcl;
                    }
                    else
                    {
                        instance.EntityAcl[i] = new clsEntityAcl();
                        instance.EntityAcl[i].SetFromWebIF(registry.EntityAcl[i]);
                    }
                }
            }
            else
            {
                // Same explicit reset as for the application ACLs.
                instance.EntityAcl = null;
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
			// All three must be non-null; empty arrays pass this test.
			if (this.RoleID == null || this.ApplicationAcl == null || this.EntityAcl == null)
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
			// Unlike creation, the ACL arrays may be null on update.
			if (this.RoleID == null)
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
			// RoleID must be 1 to 15 characters when present; an empty string or a 16-character ID
			// throws with the class name and ".RoleID" appended.
			if (this.RoleID != null && (this.RoleID.Length < 1 || this.RoleID.Length > 15))
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".RoleID");
			}
			if (this.ApplicationAcl != null)
			{
				if (this.ApplicationAcl.Length < 0 || this.ApplicationAcl.Length > System.Int32.MaxValue)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ApplicationAcl");
				}
				// Each element validates its own fields, so no entry in the array may be null.
				foreach (clsApplicationAcl applicationacl in this.ApplicationAcl)
				{
					applicationacl.CheckValueRange();
				}
			}
			if (this.EntityAcl != null)
			{
				if (this.EntityAcl.Length < 0 || this.EntityAcl.Length > System.Int32.MaxValue)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".EntityAcl");
				}
				foreach (clsEntityAcl entityacl in this.EntityAcl)
				{
					// Entity ACL entries are checked the same way, one by one.
					entityacl.CheckValueRange();
				}
			}
			return (true);
		}
		//メンバ変数
		//=====================================================================
		//=====================================================================
		protected string				_RoleID;
		/// <summary>
		/// Protected rather than private, so derived classes can reach the role fields directly.
		/// </summary>
		protected clsApplicationAcl[]	_ApplicationAcl;
		protected clsEntityAcl[]		_EntityAcl;
	}
}
