#region Using
using System;
using System.Collections.Generic;
using System.Net;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;
#endregion

namespace BrineRen.ADK.Client
{
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// The device consolidation information is acquired.
        /// </summary>
        /// <param name="TargetCustomerID">Necessary ID of Customer is stored.</param>
        /// <returns>The acquired device consolidation information.</returns>
        /// <exception cref="ArgumentException">
        /// It sets it off when Arhument had an abnormality.
        /// </exception >
        /// <exception cref="Exception" >
        /// It sets it when something had trouble.
        /// </exception>
        public clsDeviceConsolidateInfo[] KmGetDeviceConsolidateInfo(clsCustomerID[] TargetCustomerID)
        {
            clsDeviceConsolidateInfo[] retDeviceConsolidateInfo = null;

            try
            {
                // Modifing clsXXX to cXXX(web interface) was treated with Service.
                List<cCustomerID> CustomerID = new List<cCustomerID>();

                // A null array is allowed. It is sent to the service as null, the same as an empty
                // array.
                if (TargetCustomerID != null)
                {
                    for (int Index = 0; Index < TargetCustomerID.Length; Index++)
                    {
                        // Every ID is range-checked before conversion, so a single bad entry stops
                        // the whole request.
                        TargetCustomerID[Index].CheckValueRange();
                        CustomerID.Add((cCustomerID)TargetCustomerID[Index].ConvertToWebIF());
                    }
                }

                cCustomerID[] webCustomerID = null;
                // An empty list is sent as null, not as a zero-length array.
                if (CustomerID.Count > 0)
                {
                    webCustomerID = CustomerID.ToArray();
                }

                // calls of WebService.
                cDeviceConsolidateInfo[] webDeviceConsolidateInfo = this.gWebService.KmGetDeviceConsolidateInfo(webCustomerID);

                // Modifing cXXX(web interface) to clsXXX was treated.
                if (webDeviceConsolidateInfo != null)
                {
                    List<clsDeviceConsolidateInfo> cls = new List<clsDeviceConsolidateInfo>();
                    for (int i = 0; i < webDeviceConsolidateInfo.Length; i++)
                    {
                        clsDeviceConsolidateInfo wk = new clsDeviceConsolidateInfo();
                        wk.SetFromWebIF(webDeviceConsolidateInfo[i]);
                        cls.Add(wk);
                    }
                    // An empty reply gives null, not an empty array, so callers must check for
                    // null.
                    if (cls.Count > 0)
                    {
                        retDeviceConsolidateInfo = cls.ToArray();
                    }
                }
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmGetDeviceConsolidateInfo", e, this.gAdkLoginInfo, (object)TargetCustomerID);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // return value
            return retDeviceConsolidateInfo;
        }

        /// <summary>
        /// The device consolidation information is acquired.
        /// </summary>
        /// <param name="TargetDeviceID">Necessary ID of Device is stored.</param>
        /// <returns>The acquired device consolidation information.</returns>
        /// <exception cref="ArgumentException">
        /// It sets it off when Arhument had an abnormality.
        /// </exception >
        /// <exception cref="Exception" >
        /// It sets it when something had trouble.
        /// </exception>
        public clsDeviceConsolidateInfo[] KmGetDeviceConsolidateInfo(clsDeviceID[] TargetDeviceID)
        {
            clsDeviceConsolidateInfo[] retDeviceConsolidateInfo = null;

            try
            {
                // Modifing clsXXX to cXXX(web interface) was treated with Service.
                List<cDeviceID> DeviceID = new List<cDeviceID>();

                // A null device ID array is passed on as null. An empty array is treated the same
                // way.
                if (TargetDeviceID != null)
                {
                    for (int Index = 0; Index < TargetDeviceID.Length; Index++)
                    {
                        // Each ID is validated before conversion, and the first failing ID ends
                        // the call.
                        TargetDeviceID[Index].CheckValueRange();
                        DeviceID.Add((cDeviceID)TargetDeviceID[Index].ConvertToWebIF());
                    }
                }

                cDeviceID[] webDeviceID = null;
                // Nothing to send means null is passed, matching the case where no array was
                // given.
                if (DeviceID.Count > 0)
                {
                    webDeviceID = DeviceID.ToArray();
                }

                // calls of WebService.
                cDeviceConsolidateInfo[] webDeviceConsolidateInfo = this.gWebService.KmGetDeviceConsolidateInfo(webDeviceID);

                // Modifing cXXX(web interface) to clsXXX was treated.
                if (webDeviceConsolidateInfo != null)
                {
                    List<clsDeviceConsolidateInfo> cls = new List<clsDeviceConsolidateInfo>();
                    for (int i = 0; i < webDeviceConsolidateInfo.Length; i++)
                    {
                        clsDeviceConsolidateInfo wk = new clsDeviceConsolidateInfo();
                        wk.SetFromWebIF(webDeviceConsolidateInfo[i]);
                        cls.Add(wk);
                    }
                    // A zero-length reply is returned as null, the same as a null reply.
                    if (cls.Count > 0)
                    {
                        retDeviceConsolidateInfo = cls.ToArray();
                    }
                }
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmGetDeviceConsolidateInfo", e, this.gAdkLoginInfo, (object)TargetDeviceID);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // return value
            return retDeviceConsolidateInfo;
        }

        /// <summary>
        /// The version information of BRAVOLIX system is acquired.
        /// </summary>
        /// <returns>The acquired BRAVOLIX version information.</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// It sets it off when an error occurs by a database.
        /// </exception >
        /// <exception cref="Exception" >
        /// It sets it when something had trouble.
        /// </exception>
        public clsBRAVOLIXVersion KmGetSystemVersion()
        {
            // A return value.
            clsBRAVOLIXVersion retVal = new clsBRAVOLIXVersion();

            try
            {
                // Calls a WebService.
                cBRAVOLIXVersion webVersionInfo = this.gWebService.KmGetSystemVersion();

                // When information is not acquired , DatabaseException is thrown.
                if (webVersionInfo == null)
                {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
                }

                // Modifing cXXX(web interface) to clsXXX was treated.
                retVal.SetFromWebIF(webVersionInfo);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmGetSystemVersion", e, this.gAdkLoginInfo, (object)null);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // return value
            return retVal;
        }

        /// <summary>
        /// The version information of BRAVOLIX system is renewed. 
        /// </summary>
        /// <param name="VersionInfo">Version information of Set' s BRAVOLIX system.</param>
        /// <exception cref="ArgumentException">
        /// It sets it off when Arhument had an abnormality.
        /// </exception >
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// It sets it off when an error occurs by a database.
        /// </exception >
        /// <exception cref="Exception" >
        /// It sets it when something had trouble.
        /// </exception>
        public void KmSetSystemVersion(clsBRAVOLIXVersion VersionInfo)
        {
            // An input check. (Is it 'null'?)
            if (VersionInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // An input check.
                // (memo) Throws ParameterException or returns normally.
                VersionInfo.CheckInputItemForSet();

                // Modifing clsXXX to cXXX(web interface) was treated with Service.
                cBRAVOLIXVersion version = (cBRAVOLIXVersion)VersionInfo.ConvertToWebIF();

                // Calls a WebService.
                this.gWebService.KmSetSystemVersion(version);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmSetSystemVersion", e, this.gAdkLoginInfo, VersionInfo);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// The version history information of BRAVOLIX is acquired.
        /// </summary>
        /// <returns>The acquired clsBRAVOLIXVersion array.</returns>
        /// <exception cref="Exception">
        /// It sets it when something had trouble.
        /// </exception>
        public clsBRAVOLIXVersion[] KmGetSystemVersionHistory()
        {
            // The return value.
            clsBRAVOLIXVersion[] retVersionHistory = null;

            try
            {
                // Calls a function of an overload, and makes a WebServiceAPI call. 
                retVersionHistory = KmGetSystemVersionHistory(null, 0, 1000);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmGetSystemVersionHistory", e, this.gAdkLoginInfo, (object)null);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // return value
            return retVersionHistory;
        }

        /// <summary>
        /// The version history information of BRAVOLIX is acquired.
        /// </summary>
        /// <param name="DateRange">Search Condition.(Which time? ~ which time?)</param>
        /// <param name="StartIndex">A start point of a depot.</param>
        /// <param name="Num">The number.</param>
        /// <returns>The acquired clsBRAVOLIXVersion array.</returns>
        /// <exception cref="ArgumentException">
        /// It sets it off when Arhument had an abnormality.
        /// </exception >
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// It sets it off when an error occurs by a database.
        /// </exception >
        /// <exception cref="Exception">
        /// It sets it when something had trouble.
        /// </exception>
        public clsBRAVOLIXVersion[] KmGetSystemVersionHistory(clsDateRange DateRange, uint StartIndex, uint Num)
        {
            // An input check.
            if (StartIndex > 99999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // The return value.
            clsBRAVOLIXVersion[] retVal = null;

            try
            {
                // Calls of a WebService.
                cHistoryConditions webCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);
                cBRAVOLIXVersion[] webVersionInfo = this.gWebService.KmGetSystemVersionHistory(webCond);

                // When information is not acquired , DatabaseException is thrown.
                if (webVersionInfo == null)
                {
                    // A null reply is treated as a database failure. An empty array is accepted
                    // and gives an empty result.
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
                }

                // Modifing cXXX(web interface) to clsXXX was treated.
                retVal = new clsBRAVOLIXVersion[webVersionInfo.Length];
                for (int Index = 0; Index < webVersionInfo.Length; Index++)
                {
                    retVal[Index] = new clsBRAVOLIXVersion();
                    retVal[Index].SetFromWebIF(webVersionInfo[Index]);
                }
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmGetSystemVersionHistory", e, this.gAdkLoginInfo, DateRange, StartIndex, Num);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // return value
            return retVal;
        }

        /// <summary>
        /// The version information of ComServer is acquired.
        /// </summary>
        /// <returns>The acquired clsComServerVersion array.</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// It sets it off when an error occurs by a database.
        /// </exception >
        /// <exception cref="Exception">
        /// It sets it when something had trouble.
        /// </exception>
        public clsComServerVersion KmGetComServerLatestVersion()
        {
            // The return value.
            clsComServerVersion retComVersion = new clsComServerVersion();

            try
            {
                // Calls a WebService.
                cComServerVersion webConServerVersion = this.gWebService.KmGetComServerLatestVersion();

                // When information is not acquired , DatabaseException is thrown.
                if (webConServerVersion == null)
                {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
                }

                // Modifing cXXX(web interface) to clsXXX was treated.
                retComVersion.SetFromWebIF(webConServerVersion);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmGetComServerLatestVersion", e, this.gAdkLoginInfo, (object)null);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // return value
            return retComVersion;
        }

        /// <summary>
        /// The version information of ComServer is renewed. 
        /// </summary>
        /// <param name="VersionInfo">Version information of ComServer.</param>
        /// <exception cref="ArgumentException">
        /// It sets it off when Arhument had an abnormality.
        /// </exception >
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// It sets it off when an error occurs by a database.
        /// </exception >
        /// <exception cref="Exception">
        /// It sets it when something had trouble.
        /// </exception>
        public void KmSetComServerVersion(clsComServerVersion VersionInfo)
        {
            // An input check. (Is it 'null'?)
            if (VersionInfo == null)
            {
                // The null check happens outside the try and is therefore not logged.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // An input check.
                // (memo) Throws ParameterException or returns normally.
                VersionInfo.CheckInputItemForSet();

                // Modifing clsXXX to cXXX(web interface) was treated with Service.
                cComServerVersion version = (cComServerVersion)VersionInfo.ConvertToWebIF();

                // calls of WebService.
                this.gWebService.KmSetComServerVersion(version);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmSetComServerVersion", e, this.gAdkLoginInfo, VersionInfo);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// The version information of a specified ComServer is acquired.
        /// </summary>
        /// <param name="ComServerID">Acquirable ComServer's ID</param>
        /// <returns>The acquired clsComServerVersion.</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// It sets it off when an error occurs by a database.
        /// </exception >
        /// <exception cref="Exception">
        /// It sets it when something had trouble.
        /// </exception>
        public clsComServerVersion KmGetComServerVersion(string ComServerID)
        {
            // The return value.
            clsComServerVersion[] retComVersion = null;

            try
            {
                // Wrapping process.
                string[] cv = { ComServerID };

                // Calls a function of an overload, and makes a WebServiceAPI call. 
                retComVersion = KmGetComServerVersion(cv);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmGetComServerVersion", e, this.gAdkLoginInfo, ComServerID);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // return value
            return retComVersion[0];
        }

        /// <summary>
        /// The version information of a specified ComServer is acquired.
        /// </summary>
        /// <param name="ComServerID">Acquirable ComServer's ID</param>
        /// <returns>The acquired clsComServerVersion array.</returns>
        /// <exception cref="ArgumentException">
        /// It sets it off when Arhument had an abnormality.
        /// </exception >
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// It sets it off when an error occurs by a database.
        /// </exception >
        /// <exception cref="Exception">
        /// It sets it when something had trouble.
        /// </exception>
        public clsComServerVersion[] KmGetComServerVersion(string[] ComServerID)
        {
            // An input check. (Is it 'null'? Is the length between 1-10005?)
            if (ComServerID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // The ID array may hold 1 to 10005 entries, and each ID must be 1 to 15 characters. An
            // empty array is rejected.
            if (ComServerID.Length == 0 || ComServerID.Length > 10005)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            for (int Index = 0; Index < ComServerID.Length; Index++)
            {
                // Each element's length is read directly, so every entry must be non-null.
                if (ComServerID[Index].Length < 1 || ComServerID[Index].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
                }
            }

            // The return value.
            clsComServerVersion[] retVersionInfo = new clsComServerVersion[ComServerID.Length];
            try
            {
                // Calls a WebService.
                cComServerVersion[] webVersionInfo = this.gWebService.KmGetComServerVersion(ComServerID);
                // When information is not acquired , DatabaseException is thrown.
                if (webVersionInfo == null || webVersionInfo.Length == 0)
                {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
                }

                // Modifing cXXX(web interface) to clsXXX was treated.
                for (int Index = 0; Index < webVersionInfo.Length; Index++)
                {
                    retVersionInfo[Index] = new clsComServerVersion();
                    retVersionInfo[Index].SetFromWebIF(webVersionInfo[Index]);
                }
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmGetComServerVersion", e, this.gAdkLoginInfo, (object)ComServerID);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // return value clsComServerVersion[]
            return retVersionInfo;
        }

        /// <summary>
        /// Login is processed by Operator ID and Password .
        /// </summary>
        /// <param name="UserID">ID of the use person you want Login to.</param>
        /// <param name="Password">Login password</param>
        /// <returns>The result of the execution of the login.</returns>
        /// <exception cref="ArgumentException">
        /// It sets it off when Arhument had an abnormality.
        /// </exception >
        /// <exception cref="Exception" >
        /// It sets it when something had trouble.
        /// </exception>
        public enumLoginResult KmLoginUser(string UserID, string Password)
        {
            // It is confirmed that a value was entered.
            if (UserID == null || Password == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // It is confirmed that a value was correct.
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // It is confirmed that a value was correct.
            if (Password.Length <= 0 || Password.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // A return value.
            eLoginResult retVal = eLoginResult.NOTSELECTED;

            // It is tried.
            try
            {
                // Setting of the information required for login.
                cLoginInfo web_LoginInfo = new cLoginInfo();
                web_LoginInfo.UserID = UserID;
                web_LoginInfo.Password = Password;
                // Application, language, version and UTC offset come from the stored session info,
                // so they must be set before any login call.
                web_LoginInfo.ApplicationID = this.gAdkLoginInfo.ApplicationID;
                web_LoginInfo.Language = this.gAdkLoginInfo.Language;
                web_LoginInfo.MajorVersion = this.gAdkLoginInfo.MajorVersion;
                web_LoginInfo.MinorVersion = this.gAdkLoginInfo.MinorVersion;
                web_LoginInfo.UtcOffset = this.gAdkLoginInfo.UtcOffset;
                try
                {
                    // Only the first address the host name resolves to is reported. It may be IPv4
                    // or IPv6, whichever the resolver lists first.
                    IPAddress addr = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0];
                    web_LoginInfo.IPAddress = addr.ToString();
                }
                catch
                {
                    // A failed lookup must not block login, so a fixed marker is sent in place of
                    // the address.
                    web_LoginInfo.IPAddress = "Unknown";
                }

                // A return value.
                string retVersion = null;
                string roleID = null;

                // Login Call script to the Web Service.
                retVersion = this.gWebService.KmLoginUser(web_LoginInfo, out retVal, out roleID);

                // Confirmation that Login succeeded.
                if (retVal == eLoginResult.OK)
                {
                    // Information is set into a private member.
                    this.gAdkLoginInfo.UserID = UserID;
                    // UserID and RoleID are stored only when the result is OK. A rejected login
                    // leaves the earlier session identity unchanged.
                    this.gAdkLoginInfo.RoleID = roleID;
                    // An empty version string leaves the major and minor versions sent with this
                    // login in place.
                    if (retVersion.Length > 0)
                    {
                        try
                        {
                            // The login reply carries the version as "major.minor". For "7.2" this
                            // stores MajorVersion 7 and MinorVersion 2, which later calls send
                            // back to the service.
                            string[] ver = retVersion.Split('.');
                            this.gAdkLoginInfo.MajorVersion = int.Parse(ver[0]);
                            this.gAdkLoginInfo.MinorVersion = int.Parse(ver[1]);
                        }
                        catch
                        {
                            // Reached when the version string has no dot, so ver[1] is out of
                            // range, or when either part is not a number. For "7" only the major
                            // version is taken. For "7.2.1" the first branch already gives major 7
                            // and minor 2, and the third part is ignored.
                            this.gAdkLoginInfo.MajorVersion = int.Parse(retVersion);
                        }
                    }

                    // Writing in a general log.
                    if (this.gAdkLoginInfo.ApplicationID != "BT_COMSERV")
                    {
                        LogController.WriteGeneralLogFile("LOGIN SUCCEEDED", this.gAdkLoginInfo);
                    }
                }
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmLoginUser", e, this.gAdkLoginInfo, UserID, "********");
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // A return value.
            return (enumLoginResult)retVal;
        }

        /// <summary>
        /// Login is processed by Operator ID and Password .
        /// </summary>
        /// <param name="UserID">ID of the use person you want Login to.</param>
        /// <param name="Password">Login password</param>
        /// <param name="ModeReadOnly">Will you logn by ReadOnly TP?</param>
        /// <returns>The result of the execution of the login.</returns>
        /// <exception cref="ArgumentException">
        /// It sets it off when Arhument had an abnormality.
        /// </exception >
        /// <exception cref="Exception" >
        /// It sets it when something had trouble.
        /// </exception>
        public enumLoginResult KmLoginUser(string UserID, string Password, bool ModeReadOnly)
        {
            // It is confirmed that a value was entered.
            if (UserID == null || Password == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // It is confirmed that a value was correct.
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // It is confirmed that a value was correct.
            if (Password.Length <= 0 || Password.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // A return value.
            eLoginResult retVal = eLoginResult.NOTSELECTED;

            // It is tried.
            try
            {
                // Setting of the information required for login.
                cLoginInfo web_LoginInfo = new cLoginInfo();
                web_LoginInfo.UserID = UserID;
                web_LoginInfo.Password = Password;
                web_LoginInfo.ApplicationID = this.gAdkLoginInfo.ApplicationID;
                web_LoginInfo.Language = this.gAdkLoginInfo.Language;
                web_LoginInfo.MajorVersion = this.gAdkLoginInfo.MajorVersion;
                web_LoginInfo.MinorVersion = this.gAdkLoginInfo.MinorVersion;
                web_LoginInfo.UtcOffset = this.gAdkLoginInfo.UtcOffset;
                try
                {
                    // Only the first resolved address is sent. A resolution failure is replaced by
                    // "Unknown" rather than aborting the login.
                    IPAddress addr = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0];
                    web_LoginInfo.IPAddress = addr.ToString();
                }
                catch
                {
                    web_LoginInfo.IPAddress = "Unknown";
                }

                // A return value.
                string retVersion = null;
                string roleID = null;

                // Login Call script to the Web Service.
                retVersion = this.gWebService.KmLoginUserEX261(web_LoginInfo, ModeReadOnly, out retVal, out roleID);

                // Confirmation that Login succeeded.
                if (retVal == eLoginResult.OK)
                {
                    // Information is set into a private member.
                    this.gAdkLoginInfo.UserID = UserID;
                    this.gAdkLoginInfo.RoleID = roleID;
                    if (retVersion.Length > 0)
                    {
                        try
                        {
                            // The version string from the service is split as "major.minor". For
                            // "7.2" this gives major 7 and minor 2.
                            string[] ver = retVersion.Split('.');
                            this.gAdkLoginInfo.MajorVersion = int.Parse(ver[0]);
                            this.gAdkLoginInfo.MinorVersion = int.Parse(ver[1]);
                        }
                        catch
                        {
                            // Same fallback as the dot split above. A version with no dot or no
                            // numeric minor part sets only the major version.
                            this.gAdkLoginInfo.MajorVersion = int.Parse(retVersion);
                        }
                    }

                    // Writing in a general log.
                    if (this.gAdkLoginInfo.ApplicationID != "BT_COMSERV")
                    {
                        LogController.WriteGeneralLogFile("LOGIN SUCCEEDED", this.gAdkLoginInfo);
                    }
                }
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmLoginUser", e, this.gAdkLoginInfo, UserID, "********");
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // A return value.
            return (enumLoginResult)retVal;
        }

        /// <summary>
        /// Processes login with the operator ID and password.
        /// </summary>
        /// <param name="UserID">User ID to log in to.</param>
        /// <param name="Password">Login password.</param>
        /// <returns>Login result.</returns>
        /// <exception cref="ArgumentException">
        /// An exception is thrown when there is an error in the argument.
        /// </exception >
        /// <exception cref="Exception" >
        /// An exception is thrown when in error occurs.
        /// </exception>
        public enumLoginResult KmLoginUser(string CenterID, string UserID, string Password)
        {
            // It is confirmed that a value was entered.
            if (CenterID == null || UserID == null || Password == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // It is confirmed that a value was correct.
            if (CenterID.Length <= 0 || CenterID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // It is confirmed that a value was correct.
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // It is confirmed that a value was correct.
            if (Password.Length <= 0 || Password.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // A return value.
            eLoginResult retVal = eLoginResult.NOTSELECTED;

            // It is tried.
            try
            {
                // Setting of the information required for login.
                cLoginInfo web_LoginInfo = new cLoginInfo();
                // The center ID is sent in addition to the fields the two-argument overloads send.
                web_LoginInfo.CenterID = CenterID;
                web_LoginInfo.UserID = UserID;
                web_LoginInfo.Password = Password;
                web_LoginInfo.ApplicationID = this.gAdkLoginInfo.ApplicationID;
                web_LoginInfo.Language = this.gAdkLoginInfo.Language;
                web_LoginInfo.MajorVersion = this.gAdkLoginInfo.MajorVersion;
                web_LoginInfo.MinorVersion = this.gAdkLoginInfo.MinorVersion;
                web_LoginInfo.UtcOffset = this.gAdkLoginInfo.UtcOffset;
                try
                {
                    IPAddress addr = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0];
                    web_LoginInfo.IPAddress = addr.ToString();
                }
                catch
                {
                    web_LoginInfo.IPAddress = "Unknown";
                }

                // A return value.
                string retVersion = null;
                string roleID = null;

                // Login Call script to the Web Service.
                retVersion = this.gWebService.KmLoginUser(web_LoginInfo, out retVal, out roleID);

                // Confirmation that Login succeeded.
                if (retVal == eLoginResult.OK)
                {
                    // Information is set into a private member.
                    this.gAdkLoginInfo.CenterID = CenterID;
                    this.gAdkLoginInfo.UserID = UserID;
                    this.gAdkLoginInfo.RoleID = roleID;
                    if (retVersion.Length > 0)
                    {
                        try
                        {
                            // "7.2" sets major 7 and minor 2. Any third part is dropped.
                            string[] ver = retVersion.Split('.');
                            this.gAdkLoginInfo.MajorVersion = int.Parse(ver[0]);
                            this.gAdkLoginInfo.MinorVersion = int.Parse(ver[1]);
                        }
                        catch
                        {
                            // Used when the version string has no dot or no numeric minor part, so
                            // only the major version is updated.
                            this.gAdkLoginInfo.MajorVersion = int.Parse(retVersion);
                        }
                    }

                    // An output is done to a general log.
                    if (this.gAdkLoginInfo.ApplicationID != "BT_COMSERV")
                    {
                        LogController.WriteGeneralLogFile("LOGIN SUCCEEDED", this.gAdkLoginInfo);
                    }
                }
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmLoginUser", e, this.gAdkLoginInfo, CenterID, UserID, "********");
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // A return value.
            return (enumLoginResult)retVal;
        }

        /// <summary>
        /// Processes login with the operator ID and password.
        /// </summary>
        /// <param name="UserID">User ID to log in to.</param>
        /// <param name="Password">Login password.</param>
        /// <returns>Login result.</returns>
        /// <exception cref="ArgumentException">
        /// An exception is thrown when there is an error in the argument.
        /// </exception >
        /// <exception cref="Exception" >
        /// An exception is thrown when in error occurs.
        /// </exception>
        public enumLoginResult KmLoginUser(string CenterID, string UserID, string Password, bool ModeReadOnly)
        {
            // It is confirmed that a value was entered.
            if (CenterID == null || UserID == null || Password == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // It is confirmed that a value was correct.
            if (CenterID.Length <= 0 || CenterID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // It is confirmed that a value was correct.
            if (UserID.Length <= 0 || UserID.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // It is confirmed that a value was correct.
            if (Password.Length <= 0 || Password.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // A return value.
            eLoginResult retVal = eLoginResult.NOTSELECTED;

            // It is tried.
            try
            {
                // Setting of the information required for login.
                cLoginInfo web_LoginInfo = new cLoginInfo();
                web_LoginInfo.CenterID = CenterID;
                web_LoginInfo.UserID = UserID;
                web_LoginInfo.Password = Password;
                web_LoginInfo.ApplicationID = this.gAdkLoginInfo.ApplicationID;
                web_LoginInfo.Language = this.gAdkLoginInfo.Language;
                web_LoginInfo.MajorVersion = this.gAdkLoginInfo.MajorVersion;
                web_LoginInfo.MinorVersion = this.gAdkLoginInfo.MinorVersion;
                web_LoginInfo.UtcOffset = this.gAdkLoginInfo.UtcOffset;
                try
                {
                    IPAddress addr = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0];
                    web_LoginInfo.IPAddress = addr.ToString();
                }
                catch
                {
                    web_LoginInfo.IPAddress = "Unknown";
                }

                // A return value.
                string retVersion = null;
                string roleID = null;

                // Login Call script to the Web Service.
                retVersion = this.gWebService.KmLoginUserEX261(web_LoginInfo, ModeReadOnly, out retVal, out roleID);

                // Confirmation that Login succeeded.
                if (retVal == eLoginResult.OK)
                {
                    // Information is set into a private member.
                    this.gAdkLoginInfo.CenterID = CenterID;
                    this.gAdkLoginInfo.UserID = UserID;
                    this.gAdkLoginInfo.RoleID = roleID;
                    if (retVersion.Length > 0)
                    {
                        try
                        {
                            // "7.2" gives major 7 and minor 2 for the session.
                            string[] ver = retVersion.Split('.');
                            this.gAdkLoginInfo.MajorVersion = int.Parse(ver[0]);
                            this.gAdkLoginInfo.MinorVersion = int.Parse(ver[1]);
                        }
                        catch
                        {
                            // With no dot or no numeric minor part, only the major version is
                            // taken from the whole string.
                            this.gAdkLoginInfo.MajorVersion = int.Parse(retVersion);
                        }
                    }

                    // An output is done to a general log.
                    if (this.gAdkLoginInfo.ApplicationID != "BT_COMSERV")
                    {
                        LogController.WriteGeneralLogFile("LOGIN SUCCEEDED", this.gAdkLoginInfo);
                    }
                }
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmLoginUser", e, this.gAdkLoginInfo, CenterID, UserID, "********", ModeReadOnly);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // A return value.
            return (enumLoginResult)retVal;
        }

        /// <summary>
        /// Logout is processed.
        /// </summary>
        /// <returns>Logout results.</returns>
        /// <exception cref="Exception" >
        /// An exception is thrown when in error occurs.
        /// </exception>
        public enumResult KmLogoutUser()
        {
            try
            {
                // Logout processing.
                this.gWebService.KmLogoutUser();

                // An output is done to a general log.
                if (this.gAdkLoginInfo.ApplicationID != "BT_COMSERV")
                {
                    LogController.WriteGeneralLogFile("LOGOUT SUCCEEDED", this.gAdkLoginInfo);
                }
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmLogoutUser", e, this.gAdkLoginInfo, (object)null);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // A return value.
            return enumResult.OK;
        }

        /// <summary>
        /// The total Counter fee collection information is updated. 
        /// </summary>
        /// <param name="BillingStatus">Total Counter fee collection information to update.</param>
        /// <exception cref="ArgumentException">
        /// An exception is thrown when there is an error in the argument.
        /// </exception >
        /// <exception cref="Exception">
        /// An exception is thrown when in error occurs.
        /// </exception>
        public void KmSetTotalCounterBillingStatus(clsBillingStatus BillingStatus)
        {
            try
            {
                // An argument is correcting it as an array.
                clsBillingStatus[] BillingStatusArray = new clsBillingStatus[1];
                BillingStatusArray[0] = BillingStatus;

                // Calls a function of an overload. 
                KmSetTotalCounterBillingStatus(BillingStatusArray);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmSetTotalCounterBillingStatus", e, this.gAdkLoginInfo, BillingStatus);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// The total Counter fee collection information is updated. 
        /// </summary>
        /// <param name="BillingStatus">Total Counter fee collection information to update.</param>
        /// <exception cref="ArgumentException">
        /// An exception is thrown when there is an error in the argument.
        /// </exception >
        /// <exception cref="Exception">
        /// An exception is thrown when in error occurs.
        /// </exception>
        public void KmSetTotalCounterBillingStatus(clsBillingStatus[] BillingStatus)
        {
            // It is confirmed that a value was entered.
            if (BillingStatus == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // It is confirmed that a value was correct.
            if (BillingStatus.Length < 1 || BillingStatus.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            try
            {
                // It is confirmed that the set value was input.
                for (int Index = 0; Index < BillingStatus.Length; Index++)
                {
                    // All entries are validated before any conversion, so an invalid entry at the
                    // end still prevents the call.
                    BillingStatus[Index].CheckInputItemForSet();
                }

                // The conversion to WSAPI member type is done.
                cBillingStatus[] webBillingStatus = new cBillingStatus[BillingStatus.Length];
                for (int Index = 0; Index < BillingStatus.Length; Index++)
                {
                    BillingStatus[Index].CheckInputItemForSet();
                    webBillingStatus[Index] = (cBillingStatus)BillingStatus[Index].ConvertToWebIF();
                }

                // Calls of a WebService.
                this.gWebService.KmSetTotalCounterBillingStatus(webBillingStatus);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmSetTotalCounterBillingStatus", e, this.gAdkLoginInfo, (object)BillingStatus);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// The total Counter fee collection information is updated. 
        /// </summary>
        /// <param name="BillingStatus">Total Counter fee collection information to update.</param>
        /// <exception cref="ArgumentException">
        /// An exception is thrown when there is an error in the argument.
        /// </exception >
        /// <exception cref="Exception">
        /// An exception is thrown when in error occurs.
        /// </exception>
        public void KmSetDCATotalCounterBillingStatus(clsBillingStatus BillingStatus)
        {
            try
            {
                // An argument is correcting it as an array.
                clsBillingStatus[] BillingStatusArray = new clsBillingStatus[1];
                BillingStatusArray[0] = BillingStatus;

                // Calls a function of an overload. 
                KmSetDCATotalCounterBillingStatus(BillingStatusArray);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmSetDCATotalCounterBillingStatus", e, this.gAdkLoginInfo, BillingStatus);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// The total Counter fee collection information is updated. 
        /// </summary>
        /// <param name="BillingStatus">Total Counter fee collection information to update.</param>
        /// <exception cref="ArgumentException">
        /// An exception is thrown when there is an error in the argument.
        /// </exception >
        /// <exception cref="Exception">
        /// An exception is thrown when in error occurs.
        /// </exception>
        public void KmSetDCATotalCounterBillingStatus(clsBillingStatus[] BillingStatus)
        {
            // It is confirmed that a value was entered.
            if (BillingStatus == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // It is confirmed that a value was correct.
            if (BillingStatus.Length < 1 || BillingStatus.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            try
            {
                // It is confirmed that the set value was input.
                for (int Index = 0; Index < BillingStatus.Length; Index++)
                {
                    // Every entry is checked before the conversion loop begins.
                    BillingStatus[Index].CheckInputItemForSet();
                }

                // The conversion to WSAPI member type is done.
                cBillingStatus[] webBillingStatus = new cBillingStatus[BillingStatus.Length];
                for (int Index = 0; Index < BillingStatus.Length; Index++)
                {
                    BillingStatus[Index].CheckInputItemForSet();
                    webBillingStatus[Index] = (cBillingStatus)BillingStatus[Index].ConvertToWebIF();
                }

                // Calls of a WebService.
                this.gWebService.KmSetDCATotalCounterBillingStatus(webBillingStatus);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmSetDCATotalCounterBillingStatus", e, this.gAdkLoginInfo, (object)BillingStatus);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// Certification registration for BRAVOLIX system services.
        /// </summary>
        /// <param name="CertificationType">Certification type.</param>
        /// <param name="AdministratorInfo">Administrative person information.</param>
        /// <exception cref="ArgumentException">
        /// An exception is thrown when there is an error in the argument.
        /// </exception >
        /// <exception cref="Exception">
        /// An exception is thrown when in error occurs.
        /// </exception>
        public void KmActivateCertification(
            enumCertificationType CertificationType, clsCertificationInfo AdministratorInfo)
        {
            try
            {
                // The parameter last deletes it and is considered as a call in the function of 2 in number.
                KmActivateCertification(
                    CertificationType, AdministratorInfo, null);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmActivateCertification", e, this.gAdkLoginInfo, CertificationType, AdministratorInfo);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// Certification registration for BRAVOLIX system services.
        /// </summary>
        /// <param name="CertificationType">Certification type.</param>
        /// <param name="AdministratorInfo1">Administrative person information.</param>
        /// <param name="AdministratorInfo2">Administrative person information.</param>
        /// <exception cref="ArgumentException">
        /// An exception is thrown when there is an error in the argument.
        /// </exception >
        /// <exception cref="Exception">
        /// An exception is thrown when in error occurs.
        /// </exception>
        public void KmActivateCertification(
            enumCertificationType CertificationType,
            clsCertificationInfo AdministratorInfo1,
            clsCertificationPass AdministratorInfo2)
        {
            // An input check.
            if (AdministratorInfo1 == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // A type left at NOTSELECTED is rejected the same way as a missing administrator.
            if (CertificationType == enumCertificationType.NOTSELECTED)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // Conversion to a WebInterface.
                cCertificationInfo info = (cCertificationInfo)AdministratorInfo1.ConvertToWebIF();
                // The second administrator is optional. When it is absent, null is sent to the
                // service.
                cCertificationPass pass = null;
                if (AdministratorInfo2 != null)
                {
                    pass = (cCertificationPass)AdministratorInfo2.ConvertToWebIF();
                }

                // Certification registration is done.
                this.gWebService.KmActivateCertification(
                    (eCertificationType)CertificationType, info, pass);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmActivateCertification", e, this.gAdkLoginInfo, CertificationType, AdministratorInfo1, AdministratorInfo2);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// The Certification request in the ComServer is done.
        /// </summary>
        /// <param name="ComServerIDs">ComServerID</param>
        /// <returns>The ComServerID of the request result OK</returns>
        /// <exception cref="ArgumentException">
        /// An exception is thrown when there is an error in the argument.
        /// </exception >
        /// <exception cref="Exception">
        /// An exception is thrown when in error occurs.
        /// </exception >
        public string[] KmSysReqCertification(string[] ComServerIDs)
        {
            // Checking parameters.
            if (ComServerIDs == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // An empty array is reported with the same "not entered" message as null.
            if (ComServerIDs.Length == 0)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // The return value.
            string[] retVal = null;

            try
            {
                // Calls of a WebService.
                retVal = this.gWebService.KmSysReqCertification(ComServerIDs);
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmSysReqCertification", e, this.gAdkLoginInfo, (object)ComServerIDs);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
                // After the exception is handled, this method explicitly returns null.
                return null;
            }

            // return value
            return retVal;
        }

        /// <summary>
        /// It is confirmed that BRAVOLIX system had Certification registration.
        /// </summary>
        /// <returns>Registration result (true=registered/false=unregistered)</returns>
        /// <exception cref="Exception">
        /// An exception is thrown when in error occurs.
        /// </exception>
        public bool KmIsExistsCertification()
        {
            // The return value.
            bool retVal = false;
            try
            {
                // Calls of a WebService.
                retVal = this.gWebService.KmIsExistsCertification();
            }
            // In a case of an exception.
            catch (Exception e)
            {
                // Exception log output.
                LogController.WriteExceptionLogFile("KmIsExistsCertification", e, this.gAdkLoginInfo, string.Empty);
                this.gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // return value
            return retVal;
        }
    }
}
