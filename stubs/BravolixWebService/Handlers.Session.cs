using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// The web methods the stand-in answers. Each area's methods are in a Handlers.Area.cs file;
    /// a handler is a method with the web method's name and the proxy's parameter types, which
    /// reads and changes the Store. This file: connection check, login and logout.
    /// </summary>
    public partial class WebService
    {
        private readonly Store store;

        public WebService(Store store)
        {
            this.store = store;
        }

        /// <summary>The user logged in on the calling session; a fault when there is none.</summary>
        private string LoggedInUser()
        {
            if (SoapHost.Session == null || !store.Sessions.TryGetValue(SoapHost.Session, out string userID))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_SecurityExeption, "Not logged in.");
            }
            return userID;
        }

        public void CheckConnection()
        {
        }

        public string KmLoginUser(cLoginInfo LoginInfo, out eLoginResult LoginResult, out string RoleID)
        {
            RoleID = null;
            if (!store.Table<cUserInfo>().TryGetValue(LoginInfo.UserID ?? "", out cUserInfo user))
            {
                LoginResult = eLoginResult.NG_Account;
            }
            else if (user.Password != LoginInfo.Password)
            {
                LoginResult = eLoginResult.NG_Pass;
            }
            else if (user.UserStatus == UserLocked)
            {
                LoginResult = eLoginResult.NG_Prohibited;
            }
            else
            {
                LoginResult = eLoginResult.OK;
                RoleID = user.Role?.ID;
                store.Sessions[SoapHost.Session] = user.UserID;
                store.SessionApplications[SoapHost.Session] = LoginInfo.ApplicationID;
            }
            // The service runs the version the client sent.
            return LoginInfo.MajorVersion + "." + LoginInfo.MinorVersion;
        }

        public string KmLoginUserEX261(cLoginInfo LoginInfo, bool ModeReadOnly, out eLoginResult LoginResult, out string RoleID)
        {
            return KmLoginUser(LoginInfo, out LoginResult, out RoleID);
        }

        public void KmLogoutUser()
        {
            store.Sessions.Remove(SoapHost.Session);
            store.SessionApplications.Remove(SoapHost.Session);
        }
    }
}
