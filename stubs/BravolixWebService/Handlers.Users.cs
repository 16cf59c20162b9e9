/*
 * Users, roles and applications go through the shared CreateEntities, SetEntities, DeleteEntities
 * and SelectEntities helpers, and each field mapper throws on an unknown field index. User reads
 * return copies of the users with Password set to null. Locking sets UserStatus to 1 and unlocking
 * sets it to 0. A password change compares the stored password with the given one as plain
 * strings. A role cannot be deleted while any user still holds it. The account-security policy is
 * the last one reported under SystemID, so with none reported, both getters give null and
 * complexity checking reads as off.
 */
using System;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Users (the table of cUserInfo that login reads, keyed by user ID), roles (cRoleInfo, by
    /// role ID), applications (cApplicationInfo, by ID) and the account security settings.
    /// </summary>
    public partial class WebService
    {
        /// <summary>UserStatus of a locked account (clsUserInfo.IsLocked).</summary>
        private const int UserLocked = 1;

        public string[] KmCreateUserInfo(cUserInfo[] UserInfo)
        {
            LoggedInUser();
            foreach (cUserInfo user in UserInfo.Where(u => u.Role != null))
            {
                Find(store.Table<cRoleInfo>(), user.Role.ID);
            }
            return CreateEntities(UserInfo, u => u.UserID, (u, id) => u.UserID = id, "U");
        }

        public void KmSetUserInfo(cUserInfo[] UserInfo)
        {
            SetEntities(UserInfo, u => u.UserID);
        }

        public void KmDeleteUserInfo(string[] UserID)
        {
            DeleteEntities<cUserInfo>(UserID);
        }

        /// <summary>The users the conditions find, without their passwords.</summary>
        public cUserInfoList KmGetUserInfoEx2100(cConditions Conditions)
        {
            cUserInfo[] data = SelectEntities<cUserInfo>(Conditions, UserField, out int numHit);
            return new cUserInfoList
            {
                Data = data.Select(u => { cUserInfo copy = CopyFields(u, (cUserInfo)Activator.CreateInstance(u.GetType())); copy.Password = null; return copy; }).ToArray(),
                NumHit = numHit,
                NumGet = data.Length,
            };
        }

        private static object UserField(cUserInfo u, int field)
        {
            switch ((enumUserField)field)
            {
                case enumUserField.UserID: return u.UserID;
                case enumUserField.Name: return u.Name;
                case enumUserField.RoleID: return u.Role?.ID;
                case enumUserField.Email: return u.Email;
                case enumUserField.UserStatus: return u.UserStatus;
                case enumUserField.Status: return u.Status;
                case enumUserField.ERPID: return u.ERPID;
                case enumUserField.Memo: return u.Memo;
                case enumUserField.RegisterDate: return u.RegisterDate;
                default: throw UnknownField(typeof(cUserInfo), field);
            }
        }

        public void KmLockUser(string[] UserID)
        {
            LoggedInUser();
            foreach (cUserInfo user in UserID.Select(id => Find(store.Table<cUserInfo>(), id)).ToList())
            {
                user.UserStatus = UserLocked;
            }
        }

        public void KmUnlockUser(cUserInfo[] UserInfo)
        {
            LoggedInUser();
            foreach (cUserInfo user in UserInfo.Select(u => Find(store.Table<cUserInfo>(), u.UserID)).ToList())
            {
                user.UserStatus = 0;
            }
        }

        /// <summary>Changes a user's password, given the one the user has now.</summary>
        public void KmSetUserPassword(cLoginInfo LoginInfo, string sInitialPassword, string sNewPassword)
        {
            cUserInfo user = Find(store.Table<cUserInfo>(), LoginInfo.UserID);
            if (user.Password != sInitialPassword)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_SecurityExeption, "The password of " + user.UserID + " is not the one given.");
            }
            user.Password = sNewPassword;
            user.PasswordChangedTime = DateTime.Now;
        }

        /// <summary>Locks a user out, or releases a lock-out; false for a user who is not registered.</summary>
        public bool KmReqUserAction(string sUserID, eUserActionType UserActionType, cLoginInfo LoginInfo)
        {
            LoggedInUser();
            if (UserActionType == eUserActionType.undefined || !store.Table<cUserInfo>().TryGetValue(sUserID ?? "", out cUserInfo user))
            {
                return false;
            }
            user.UserStatus = UserActionType == eUserActionType.Lockout ? UserLocked : 0;
            return true;
        }

        // Account security: the policy is the system's, reported under SystemID as cAccountSecuritySettingEX2100.

        private cAccountSecuritySettingEX2100 AccountSecurity()
        {
            return store.Reported<cAccountSecuritySettingEX2100>(SystemID).LastOrDefault();
        }

        public cAccountSecuritySetting KmGetAccountSecuritySetting()
        {
            LoggedInUser();
            cAccountSecuritySettingEX2100 policy = AccountSecurity();
            return policy == null ? null : CopyFields(policy, new cAccountSecuritySetting());
        }

        public cAccountSecuritySettingEX2100 KmGetAccountSecuritySettingEX2100()
        {
            LoggedInUser();
            return AccountSecurity();
        }

        /// <summary>Whether passwords are checked for complexity (the policy's CheckUserPassword), not only for length; asked before anyone logs in.</summary>
        public bool KmIsPasswordComplexityEnabled(cLoginInfo LoginInfo)
        {
            return AccountSecurity()?.CheckUserPassword == true;
        }

        // Roles

        public string[] KmCreateRoleInfo(cRoleInfo[] RoleInfo)
        {
            return CreateEntities(RoleInfo, r => r.RoleID, (r, id) => r.RoleID = id, "R");
        }

        public void KmSetRoleInfo(cRoleInfo[] RoleInfo)
        {
            SetEntities(RoleInfo, r => r.RoleID);
        }

        /// <summary>Deletes roles; one that a user still has is refused.</summary>
        public void KmDeleteRoleInfo(string[] RoleID)
        {
            LoggedInUser();
            string inUse = RoleID.FirstOrDefault(id => store.Table<cUserInfo>().Values.Any(u => u.Role?.ID == id));
            if (inUse != null)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "Users still have the role " + inUse + ".");
            }
            DeleteEntities<cRoleInfo>(RoleID);
        }

        /// <summary>The roles the conditions find, with their entity and application ACLs if asked.</summary>
        public cRoleInfoList KmGetRoleInfoEX2101(cConditions Conditions, bool bGetEntityAcl, bool bGetApplicationAcl)
        {
            cRoleInfo[] data = SelectEntities<cRoleInfo>(Conditions, RoleField, out int numHit);
            return new cRoleInfoList
            {
                Data = data.Select(r =>
                {
                    cRoleInfo copy = CopyFields(r, (cRoleInfo)Activator.CreateInstance(r.GetType()));
                    copy.EntityAcl = bGetEntityAcl ? r.EntityAcl : null;
                    copy.ApplicationAcl = bGetApplicationAcl ? r.ApplicationAcl : null;
                    return copy;
                }).ToArray(),
                NumHit = numHit,
                NumGet = data.Length,
            };
        }

        private static object RoleField(cRoleInfo r, int field)
        {
            switch ((enumRoleField)field)
            {
                case enumRoleField.RoleID: return r.RoleID;
                case enumRoleField.RoleName: return r.Name;
                case enumRoleField.ERPID: return r.ERPID;
                case enumRoleField.Memo: return r.Memo;
                case enumRoleField.RegisteredDate: return r.RegisterDate;
                default: throw UnknownField(typeof(cRoleInfo), field);
            }
        }

        // Applications

        public string[] KmCreateApplicationInfo(cApplicationInfo[] ApplicationInfo)
        {
            return CreateEntities(ApplicationInfo, a => a.ID, (a, id) => a.ID = id, "AP");
        }

        public void KmSetApplicationInfo(cApplicationInfo[] ApplicationInfo)
        {
            SetEntities(ApplicationInfo, a => a.ID);
        }

        public void KmDeleteApplicationInfo(string[] ApplicationID)
        {
            DeleteEntities<cApplicationInfo>(ApplicationID);
        }

        public cApplicationInfoList KmGetApplicationInfo(cConditions Conditions)
        {
            cApplicationInfo[] data = SelectEntities<cApplicationInfo>(Conditions, ApplicationField, out int numHit);
            return new cApplicationInfoList { Data = data, NumHit = numHit, NumGet = data.Length };
        }

        private static object ApplicationField(cApplicationInfo a, int field)
        {
            switch ((enumApplicationField)field)
            {
                case enumApplicationField.ApplicationID: return a.ID;
                case enumApplicationField.ApplicationName: return a.Name;
                case enumApplicationField.ApplicationType: return a.Type;
                case enumApplicationField.ERPID: return a.ERPID;
                case enumApplicationField.Memo: return a.Memo;
                case enumApplicationField.RegisteredDate: return a.RegisterDate;
                default: throw UnknownField(typeof(cApplicationInfo), field);
            }
        }
    }
}
