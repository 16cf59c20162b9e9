/*
 * Models a user account on top of the common access-entity fields: ID, password, e-mail, role
 * reference, status counters and login times. It maps the account to and from the web-service type
 * cUserInfo. UserStatus, LoginCount and Status start at -1, and IsLocked is derived from
 * UserStatus rather than stored. The check methods throw a parameter exception on failure.
 * Creation needs UserID and Role, update needs UserID and a Status from -1 to 2, and
 * CheckValueRange caps string lengths and validates the role.
 */
using System;
using BrineRen.ADK.Common;
using WSIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	[Serializable] public class clsUserInfo : clsAccessEntityInfo, ICSRCTask
	{
		public clsUserInfo()
		{
			// These repeat the field initializers, which already give -1 to all three for every
			// constructor.
			_UserStatus = -1;
			_LoginCount = -1;
			_Status		= -1;
		}
		public clsUserInfo(string userID)
		{
			_UserID = userID;
		}
		public clsUserInfo(string userID, string password, string name, clsRoleID role)
		{
			_UserID   = userID;
			_Password = password;
			_Name     = name;
			_Role     = role;
		}
		public string UserID
		{
			get {return _UserID;}
			set {_UserID = value;}
		}
		public string Password
		{
			get {return _Password;}
			set {_Password = value;}
		}
		public string Email
		{
			get {return _Email;}
			set {_Email = value;}
		}
		public clsRoleID Role
		{
			get {return _Role;}
			set {_Role = value;}
		}
		
		public int UserStatus
		{
			get{ return _UserStatus; }
			set{ _UserStatus = value;}
		}
		public int LoginCount
		{
			get{ return _LoginCount; }
			set{ _LoginCount = value;}
		}
		public DateTime LoginTime
		{
			get {return _LoginTime;}
			set {_LoginTime = value;}
		}
		public string HostAddress
		{
			get {return _HostAddress;}
			set {_HostAddress = value;}
		}
		public DateTime LogoutTime
		{
			get {return _LogoutTime;}
			set {_LogoutTime = value;}
		}
		public int Status
		{
			get {return _Status;}
			set {_Status = value;}
		}
		public DateTime PasswordChangedTime
		{
			get {return _PasswordChangedTime;}
			set {_PasswordChangedTime = value;}
		}
		// UI画面表示用、IsLockedをして使用する
		public bool IsLocked
		{
			// Any UserStatus other than -1 or 0 counts as locked, so 1 or 2 read true. Assigning
			// false writes 0, not -1, and assigning true writes 1.
			get{ return (UserStatus != -1 && UserStatus != 0) ? true : false; }
		    set{ UserStatus = value ? 1 : 0 ; }
		}
		//=====================================================================
		//=====================================================================
		public object ConvertToWebIF()
		{
			clsUserInfo instance                = this;
			WSIF.cUserInfo registry             = new WSIF.cUserInfo();
			registry.Name                       = instance.Name;
			registry.RegisterDate               = instance.RegisterDate;
			registry.RegisterUserID             = instance.RegisterUserID;
			registry.UpdateDate                 = instance.UpdateDate;
			registry.UpdateUserID               = instance.UpdateUserID;
			registry.ERPID                      = instance.ERPID;
			registry.Memo                       = instance.Memo;
			registry.UserID                     = instance.UserID;
			registry.Password                   = instance.Password;
			registry.Email                      = instance.Email;
			registry.UserStatus                 = instance.UserStatus;
			registry.LoginCount                 = instance.LoginCount;
			// DateTime fields are value types, so they are always sent, as DateTime.MinValue when
			// never assigned.
			registry.LoginTime                  = instance.LoginTime;
			registry.HostAddress                = instance.HostAddress;
			registry.LogoutTime                 = instance.LogoutTime;
			registry.Status                     = instance.Status;
			registry.PasswordChangedTime        = instance.PasswordChangedTime;
			if (instance.Role != null)
			{
				// Without a role, the web object's Role is left unassigned; the role converts
				// itself.
				registry.Role               = (WSIF.cRoleID)instance.Role.ConvertToWebIF();
			}
			return registry;
		}
		public void SetFromWebIF(object objWebIF)
		{
			WSIF.cUserInfo registry   = (WSIF.cUserInfo)objWebIF;
			clsUserInfo   instance    = this;
			instance.Name             = registry.Name;
			instance.RegisterDate     = registry.RegisterDate;
			instance.RegisterUserID   = registry.RegisterUserID;
			instance.UpdateDate       = registry.UpdateDate;
			instance.UpdateUserID     = registry.UpdateUserID;
			instance.ERPID            = registry.ERPID;
			instance.Memo             = registry.Memo;
			instance.UserID           = registry.UserID;
			instance.Password         = registry.Password;
			instance.Email            = registry.Email;
			instance.UserStatus       = registry.UserStatus;
			instance.LoginCount       = registry.LoginCount;
			instance.LoginTime        = registry.LoginTime;
			instance.HostAddress      = registry.HostAddress;
			instance.LogoutTime       = registry.LogoutTime;
			instance.Status           = registry.Status;
			instance.PasswordChangedTime = registry.PasswordChangedTime;
			if (registry.Role != null)
			{
				instance.Role         = new clsRoleID();
				instance.Role.SetFromWebIF(registry.Role);
			}
			else
			{
				// Null is written explicitly so a reused instance drops a role from an earlier
				// call.
				instance.Role         = null;
			}
		}
		public bool CheckInputItemForCreate()
		{
			// Creation needs a role and update does not; Status is range-checked only on update.
			if (this.UserID == null || this.Role == null)
			{
				throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}
			this.CheckValueRange();
			return true;
		}
		public bool CheckInputItemForSet()
		{
			base.CheckInputItemForSet();
			if (this.UserID == null)
			{
				throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}
			// Status must be -1, 0, 1 or 2; for example, 3 or -2 throws with the class name and
			// ".Status" appended.
			if (this.Status < -1 || this.Status > 2)
			{
				throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Status");
			}
			this.CheckValueRange();
			return true;
		}
		public bool CheckValueRange()
		{
			// UserID must be 1 to 50 characters when present, so an empty string is rejected.
			if (this.UserID != null && (this.UserID.Length < 1 || this.UserID.Length > 50))
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".UserID");
			}
			// An empty password passes; anything longer than 20 characters throws.
			if (this.Password != null && (this.Password.Length < 0 || this.Password.Length > 20))
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Password");
			}
			// E-mail may be empty and up to 320 characters.
			if (this.Email != null && (this.Email.Length < 0 || this.Email.Length > 320))
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Email");
			}
			if (this.Role != null)
			{
				// The role reference validates its own fields.
				this.Role.CheckValueRange();
			}
			return true;
		}
		//=====================================================================
		//=====================================================================
		protected string				   _UserID;
		protected string				   _Password;
		protected string				   _Email;
		protected clsRoleID				   _Role;
		/// <summary>
		/// These initializers run before any constructor body, so the constructors taking an ID
		/// also start the counters at -1.
		/// </summary>
		protected int					   _UserStatus = -1;
		protected int					   _LoginCount = -1;
		protected DateTime				   _LoginTime;
		protected string				   _HostAddress;
		protected DateTime				   _LogoutTime;
		protected int					   _Status = -1;
		protected DateTime				   _PasswordChangedTime;
	}
}
