using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using BrineRen.ADK.Client;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace SeltaVan
{
    /// <summary>
    /// Each extern below binds by its exact method name to an export of BRAVOLIX_ClientADK.dll, so
    /// renaming one breaks the binding, and the call then throws EntryPointNotFoundException.
    /// </summary>
    public class BRAVOLIXServerConfiguration
    {

        /// <summary>
        /// The DLL is located and loaded on the first call to any of these externs, not when the
        /// class loads. A missing DLL therefore shows up as DllNotFoundException at that first
        /// call.
        /// </summary>
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern void BRAVOLIXClientUtility(	string Url,	string Language,	string ApplicationID);

        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern enumLoginResult KmLoginUser(	string UserID,	string Password );
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern clsCenterInfo KmGetCenterInfo( 	string CenterID);
 
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern string KmCreateDeviceInfo(	clsDeviceInfo DeviceInfo);
 
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern clsComServerInfoList KmGetCommServerInfoList();
 
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern clsCenterInfoList KmGetCenterInfoList();
 
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern clsCustomerInfoList KmGetCustomerInfoList() ;
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern clsOfficeInfoList KmGetOfficeInfoList() ;

        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern void KmSetDeviceInfo( 	clsDeviceInfo DeviceInfo ) ;

        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern clsComServerStatus KmGetComServerStatus( 	string ComServerID ) ;

        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern clsComServerInfoEX283 KmGetCommServerInfoEX283( 	string  ComServerID) ;

        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern string KmCreatePeriodicJob(	clsPeriodicJobInfo Job ) ;

        /// <summary>
        /// Arrays are passed as plain native arrays with no separate length argument, so the native
        /// side only sees the elements themselves.
        /// </summary>
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern void KmMoveOrganizeCustomerTreeInfo( 	clsEntityID[] MoveEntitys,	clsEntityID ToParentEntity ) ;
        /// <summary>
        /// Same signature as the customer tree move; only the tree being reorganized differs, so
        /// argument order must match the customer variant.
        /// </summary>
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern void KmMoveOrganizeServiceTreeInfo( 	clsEntityID[] MoveEntitys,	clsEntityID ToParentEntity ) ;
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern void KmMoveOrganizeSalesTreeInfo( 	clsEntityID[] MoveEntitys,	clsEntityID ToParentEntity ) ;
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern string KmCreateAutoNotificationJob(	clsAutoNotificationJobInfo Job ) ;
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern string KmReqInitConnection(	clsTargetDevice  TargetDevice  );

        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern clsRoleInfoList KmCreateCustomerInfo(); 
        /// <summary>
        /// Commands is an array of strings marshalled as ANSI; its length is not passed separately.
        /// </summary>
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern  string KmReqDeviceData( clsTargetDevice TargetDevice,  string[] Commands  );

        

        /// <summary>
        /// StartIndex and Num are uint, so negative paging values cannot be expressed. For example,
        /// StartIndex 20 with Num 10 describes the window of entries 20 to 29.
        /// </summary>
        [DllImport("BRAVOLIX_ClientADK.dll")]
       
        public static extern clsDeviceDispInfoList KmGetDeviceDispInfoList(
    clsDeviceDispSearch[] Search,
    uint StartIndex,
    uint Num,
    clsDeviceDispSort[] Sort,
    BrineRen.ADK.Client.enumDeviceDispField[] TargetFields
);
 
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern string KmGetPeriodicJobList(clsPeriodicJobInfo Job);
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern enumResult KmLogoutUser( );
        /// <summary>
        /// Paging works as in KmGetDeviceDispInfoList: StartIndex is where the window starts and
        /// Num is how many entries it holds, both unsigned.
        /// </summary>
        [DllImport("BRAVOLIX_ClientADK.dll")]
        public static extern clsPeriodicJobInfoEx29[] KmGetPeriodicJobListEx29(	clsDeviceJobInfoSearch[] Search,	uint StartIndex,	uint Num,	clsDeviceJobInfoSort[] Sort ) ;

        /// <summary>
        /// The language and application ID SeltaVan passes to the ADK. The application ID must be
        /// registered on the server (1 to 15 characters).
        /// </summary>
        const string Language = "en";
        const string ApplicationID = "SELTAVAN_LORRO";

        /// <summary>
        /// SeltaVan's two fixed device command sets (block-command paths of the product). Set 1 is
        /// the counter reading, sent in one request and by the morning and night meter jobs; set 2
        /// is the status check, sent one request per command and by one monitor job per command.
        /// </summary>
        static readonly string[] CommandSet1 = { "Counter/Total" };
        static readonly string[] CommandSet2 = { "Status/Device", "Counter/Toner" };

        /// <summary>
        /// One call's session: connects, logs in to the center (with the user ID and password alone
        /// when no center is given), does the work and logs out. Gives refused when the login is
        /// refused and failed when the ADK throws.
        /// </summary>
        T WithLogin<T>(string url, string userId, string password, string centerId, T refused, T failed, Func<BRAVOLIXClientUtility, T> work)
        {
            BRAVOLIXClientUtility utility = null;
            try
            {
                BRAVOLIXClientUtility connected = new BRAVOLIXClientUtility(url, Language, ApplicationID);
                enumLoginResult result = centerId == null ? connected.KmLoginUser(userId, password) : connected.KmLoginUser(centerId, userId, password);
                if (result != enumLoginResult.OK)
                {
                    return refused;
                }
                utility = connected;
                return work(utility);
            }
            catch (Exception)
            {
                return failed;
            }
            finally
            {
                Logout(utility);
            }
        }

        static void Logout(BRAVOLIXClientUtility utility)
        {
            if (utility == null)
            {
                return;
            }
            try
            {
                utility.KmLogoutUser();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The public LORROLIO_ methods take the server URL and credentials on every call rather
        /// than holding a session in the instance.
        /// </summary>
        public string[] LORROLIO_KmGetDeviceDispInfoList(string t_url , string t_UserID,string t_Password, string t_centerIDBVN)
        {
            return WithLogin(t_url, t_UserID, t_Password, t_centerIDBVN, null, null, utility => GetDeviceDispInfoList(t_centerIDBVN, utility));
        }
        public string LORROLIO_KmReqDeviceDataCommand1(string t_url , string t_UserID,string t_Password, string t_CenterID,string t_DeviceInfoID)
        {
            return RequestDeviceDataCommand1(t_url, t_UserID, t_Password, t_CenterID, t_DeviceInfoID);
        }
        string RequestDeviceDataCommand1(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return RequestDeviceData(url, userId, password, centerId, deviceInfoId);
        }
        public string[]LORROLIO_KmReqDeviceDataCommand2(string t_url , string t_UserID,string t_Password, string t_CenterID,string t_DeviceInfoID)
        {
            return RequestDeviceDataCommand2(t_url, t_UserID, t_Password, t_CenterID, t_DeviceInfoID);
        }
        string[] RequestDeviceDataCommand2(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            clsTargetDevice target = new clsTargetDevice(centerId, deviceInfoId);
            return WithLogin(url, userId, password, centerId, null, null,
                utility => CommandSet2.Select(command => utility.KmReqDeviceData(target, new[] { command })).ToArray());
        }
        /// <summary>
        /// Sends command set 1 in one request and returns its data-request ID; null on failure.
        /// </summary>
        string RequestDeviceData( string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return WithLogin(url, userId, password, centerId, null, null,
                utility => utility.KmReqDeviceData(new clsTargetDevice(centerId, deviceInfoId), CommandSet1));
        }

         public string LORROLIO_KmCreateCustomerInfo(string t_url , string t_UserID,string t_Password, 
        string t_customerName,string t_Customerkana,string t_ParentCustomer)
        {
            return CreateCustomerInfo(t_url, t_UserID, t_Password, t_customerName, t_Customerkana, t_ParentCustomer);
        }

        /// <summary>
        /// Takes no center ID, so it logs in with the user ID and password alone. Returns the new
        /// customer ID, or null on failure.
        /// </summary>
        string CreateCustomerInfo(  string url, string userId, string password, string customerName, string customerKana, string parentCustomer )
        {
            clsCustomerInfo customer = new clsCustomerInfo(customerName, customerKana);
            if (!string.IsNullOrEmpty(parentCustomer))
            {
                customer.ParentCustomer = new clsCustomerID(parentCustomer);
            }
            return WithLogin(url, userId, password, null, null, null, utility => utility.KmCreateCustomerInfo(customer));
        }

        /// <summary>
        /// Returns the login result (enumLoginResult as int, 1 = OK), or -1 when the ADK throws.
        /// </summary>
        int LoginUser(string url, string userId, string password, string centerId)
        {
            BRAVOLIXClientUtility utility = null;
            try
            {
                BRAVOLIXClientUtility connected = new BRAVOLIXClientUtility(url, Language, ApplicationID);
                enumLoginResult result = connected.KmLoginUser(centerId, userId, password);
                if (result == enumLoginResult.OK)
                {
                    utility = connected;
                }
                return (int)result;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                Logout(utility);
            }
        }


        public int LORROLIO_KmLoginUser(string t_url, string UserID, string Password, string t_CenterID)
        {
            return LoginUser(t_url, UserID, Password, t_CenterID);

        }

        /// <summary>
        /// The device's management flag (ManageFlag: -1 unset, 0, 1, 2); -1 on failure.
        /// </summary>
        int GetDeviceStatus(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return WithLogin(url, userId, password, centerId, -1, -1,
                utility => (int)utility.KmGetDeviceStatus(new clsTargetDevice(centerId, deviceInfoId)).ManageFlag);
        }
        public int LORROLIO_KmGetDeviceStatus(string t_url, string UserID, string Password, string CenterID, string t_DeviceInfoID)
        {
            return GetDeviceStatus(t_url, UserID, Password, CenterID, t_DeviceInfoID);
        }
        public int LORROLIO_KmGetQuickResult(string t_url, string UserID, string Password, string CenterID, string t_DeviceInfoID)
        {
            return GetQuickResult(t_url, UserID, Password, CenterID, t_DeviceInfoID);
        }
        /// <summary>
        /// The result of the last quick remote operation (-1 unset, 0, 1, 2); -1 on failure.
        /// </summary>
        int GetQuickResult(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return WithLogin(url, userId, password, centerId, -1, -1,
                utility => (int)utility.KmGetDeviceStatus(new clsTargetDevice(centerId, deviceInfoId)).QuickResult);
        }
        /// <summary>
        /// The result of the latest communication (-1 unset, 0, 1, 2); -1 on failure.
        /// </summary>
        int GetLatestCommResult(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return WithLogin(url, userId, password, centerId, -1, -1,
                utility => (int)utility.KmGetDeviceStatus(new clsTargetDevice(centerId, deviceInfoId)).LatestCommResult);
        }
        public int LORROLIO_KmGetLatestCommResult(string t_url, string UserID, string Password, string CenterID, string t_DeviceInfoID)
        {
            return GetLatestCommResult(t_url, UserID, Password, CenterID, t_DeviceInfoID);
        }

        /// <summary>
        /// The ID of the center as the server has it; null on failure.
        /// </summary>
        string GetCenterID( string url, string userId, string password, string centerId )
        {
            return WithLogin(url, userId, password, centerId, null, null, utility => utility.KmGetCenterInfo(centerId).ID);
        }

        public string LORROLIO_KMgetCenterID(string t_url, string UserID, string Password, string t_CenterID)
        {
            return GetCenterID(t_url, UserID, Password, t_CenterID);
        }

        /// <summary>
        /// The device IDs of the center, read page by page through a utility already logged in;
        /// empty when the center has none.
        /// </summary>
        string[] GetDeviceDispInfoList(  string centerId, BRAVOLIXClientUtility utility)
        {
            clsDeviceDispSearch[] search = { new clsDeviceDispSearch(enumConnector.AND, enumDeviceDispField.CenterID, enumStringSign.Equal, centerId) };
            enumDeviceDispField[] fields = { enumDeviceDispField.DeviceID };
            List<string> deviceIds = new List<string>();
            uint start = 0;
            while (start <= 999999)
            {
                // The ADK gives null rather than an empty list when nothing is found.
                clsDeviceDispInfoList list = utility.KmGetDeviceDispInfoList(search, start, 1000, null, fields);
                if (list == null || list.Data == null || list.NumGet == 0)
                {
                    break;
                }
                foreach (clsDeviceDispInfo device in list.Data)
                {
                    deviceIds.Add(device.ID);
                }
                start += (uint)list.NumGet;
                if (start >= list.NumHit)
                {
                    break;
                }
            }
            return deviceIds.ToArray();
        }

        /// <summary>
        /// Whether the center has the device; false also when the check fails.
        /// </summary>
        bool CheckDevice(  string url, string userId, string password, string deviceInfoId, string centerId)
        {
            return WithLogin(url, userId, password, centerId, false, false,
                utility => GetDeviceDispInfoList(centerId, utility).Contains(deviceInfoId));
        }

        /// <summary>
        /// The device's status field (clsDeviceDispInfo.Status); -1 on failure.
        /// </summary>
        int GetDeviceDispInfo( string url, string userId, string password, string deviceInfoId, string centerId )
        {
            return WithLogin(url, userId, password, centerId, -1, -1,
                utility => utility.KmGetDeviceDispInfo(new clsTargetDevice(centerId, deviceInfoId), new[] { enumDeviceDispField.Status }).Status);
        }


        public int LORROLIO_KmGetDeviceDispInfo(string t_url,string UserID,string Password,string t_DeviceInfoID, string t_centerIDBVN)
        {
            return GetDeviceDispInfo(t_url, UserID, Password, t_DeviceInfoID, t_centerIDBVN);
        }


        /// <summary>
        /// 1 when the server knows the product, 0 when it does not (the ADK throws for an unknown
        /// product) or the check fails.
        /// </summary>
        int GetProductInfo( string url, string userId, string password, string productId, string centerId )
        {
            return WithLogin(url, userId, password, centerId, 0, 0, utility => utility.KmGetProductInfo(productId) != null ? 1 : 0);
        }

        public int LORROLIO_KmGetProductInfo(string t_url , string UserID , string Password , string ProductID , string t_centerIDBVN )
        {
            return GetProductInfo(t_url, UserID, Password, ProductID, t_centerIDBVN);
        }
        /// <summary>
        /// A daily meter job at each of the two times for every command of set 1; true when every
        /// job got an ID.
        /// </summary>
        bool CreatePeriodicJobCommand1(  string url, string userId, string password, string centerId, string deviceInfoId, string timeMorning, string timeNight)
        {
            List<clsPeriodicJobInfo> jobs = new List<clsPeriodicJobInfo>();
            foreach (string time in new[] { timeMorning, timeNight })
            {
                foreach (string command in CommandSet1)
                {
                    clsPeriodicJobInfo job = new clsPeriodicJobInfo(centerId, deviceInfoId, enumPeriodicType.Meter, new clsPeriodicDateTime(enumScheduleType.Daily, time));
                    job.Command = command;
                    jobs.Add(job);
                }
            }
            return WithLogin(url, userId, password, centerId, false, false, utility =>
            {
                string[] jobIds = utility.KmCreatePeriodicJob(jobs.ToArray());
                return jobIds != null && jobIds.Length == jobs.Count && jobIds.All(id => !string.IsNullOrEmpty(id));
            });
        }
        public bool LORROLIO_KmCreatePeriodicJobCommand1(string t_url , string UserID,string Password,string t_centerID,string t_DeviceInfoID,string t_TimeMorning, string t_timeNight)
        {
            return CreatePeriodicJobCommand1(t_url, UserID, Password, t_centerID, t_DeviceInfoID, t_TimeMorning, t_timeNight);
        }
        /// <summary>
        /// One daily monitor job at the time ("HH:mm") with the command; true when it got an ID.
        /// </summary>
        bool CreatePeriodicJobWithCommand(   string url, string userId, string password, string centerId, string deviceInfoId, string time, string command)
        {
            clsPeriodicJobInfo job = new clsPeriodicJobInfo(centerId, deviceInfoId, enumPeriodicType.Monitor, new clsPeriodicDateTime(enumScheduleType.Daily, time));
            job.Command = command;
            return WithLogin(url, userId, password, centerId, false, false, utility => !string.IsNullOrEmpty(utility.KmCreatePeriodicJob(job)));
        }
        bool CreatePeriodicJobCommand2(  string url, string userId, string password, string centerId, string deviceInfoId, string time)
        {
            bool created = true;
            foreach (string command in CommandSet2)
            {
                created &= CreatePeriodicJobWithCommand(url, userId, password, centerId, deviceInfoId, time, command);
            }
            return created;
        }
        public bool LORROLIO_KmCreatePeriodicJobCommand2(string t_url , string UserID,string Password,string t_centerID,string t_DeviceInfoID,string t_Time)
        {
            return CreatePeriodicJobCommand2(t_url, UserID, Password, t_centerID, t_DeviceInfoID, t_Time);
        }
        public bool LORROLIO_KmCreatePeriodicJobCommand2Again(string t_url , string UserID,string Password,string t_centerID,string t_DeviceInfoID,string t_Time, string t_command)
        {
            return CreatePeriodicJobWithCommand(t_url, UserID, Password, t_centerID, t_DeviceInfoID, t_Time, t_command);
        }
        /// <summary>
        /// The two-dimensional string array returned here is the shape callers index by row and
        /// column: one row a customer, [i, 0] its ID and [i, 1] its name; null on failure.
        /// </summary>
        string[,] GetCustomerInfoList(  string url, string userId, string password, string centerId)
        {
            return WithLogin(url, userId, password, centerId, null, null, utility =>
            {
                clsCustomerInfoList list = utility.KmGetCustomerInfoList();
                return Rows(list == null ? null : list.Data, customer => customer.ID, customer => customer.Name);
            });
        }

        /// <summary>
        /// Records as rows of [ID, name].
        /// </summary>
        static string[,] Rows<T>(T[] records, Func<T, string> id, Func<T, string> name)
        {
            records = records ?? new T[0];
            string[,] rows = new string[records.Length, 2];
            for (int i = 0; i < records.Length; i++)
            {
                rows[i, 0] = id(records[i]);
                rows[i, 1] = name(records[i]);
            }
            return rows;
        }


        public string[,] LORROLIO_KmGetCustomerInfoList(string t_url,string UserID,string Password,string CenterIDBVN)
        {
            return GetCustomerInfoList(t_url, UserID, Password, CenterIDBVN);
        }

        /// <summary>
        /// The offices of one type as rows of [ID, name]; null on failure.
        /// </summary>
        string[,] GetOfficeInfoList(string url, string userId, string password, string centerId, enumOfficeType officeType)
        {
            clsOfficeSearch[] search = { new clsOfficeSearch(enumConnector.AND, enumOfficeField.OfficeType, enumNumberSign.Equal, (int)officeType) };
            return WithLogin(url, userId, password, centerId, null, null, utility =>
            {
                clsOfficeInfoList list = utility.KmGetOfficeInfoList(search, 0, 1000, null);
                return Rows(list == null ? null : list.Data, office => office.ID, office => office.Name);
            });
        }

       /// <summary>
       /// The service offices, whose IDs go into a device's service office.
       /// </summary>
       string[,] GetOfficeInfoList( string url, string userId, string password, string centerId)
        {
            return GetOfficeInfoList(url, userId, password, centerId, enumOfficeType.ServiceOffice);
        }

        public string[,] LORROLIO_KmGetOfficeInfoList(string t_url ,string UserID,string Password, string CenterID)
        {
            return GetOfficeInfoList(t_url, UserID, Password, CenterID);
        }
        /// <summary>
        /// The sales offices (the ADK has no separate sales list), whose IDs go into a device's
        /// sales office.
        /// </summary>
        string[,] GetSalesInfoList(  string url, string userId, string password, string centerId)
        {
            return GetOfficeInfoList(url, userId, password, centerId, enumOfficeType.SalesOffice);
        }

        public string[,] LORROLIO_KmGetSalesInfoList(string t_url , string UserID,string Password, string CenterID)
        {
            return GetSalesInfoList(t_url, UserID, Password, CenterID);
        }
        /// <summary>
        /// The device fields SeltaVan sets. The device info has no MAC address field, so the MAC
        /// address is the device's serial number; empty IDs leave their field unset.
        /// </summary>
        static void SetDeviceFields(clsDeviceInfo info, string productId, int commType, string emailAddress, string customerId, string officeId, string salesId, string macAddress)
        {
            info.ProductID = productId;
            info.CommType = (enumCommType)commType;
            info.DeviceEmail = emailAddress;
            info.SerialNumber = macAddress;
            if (!string.IsNullOrEmpty(customerId))
            {
                info.Customer = new clsCustomerID(customerId);
            }
            if (!string.IsNullOrEmpty(officeId))
            {
                info.ServiceOffice = new clsOfficeID(officeId, enumOfficeType.ServiceOffice);
            }
            if (!string.IsNullOrEmpty(salesId))
            {
                info.SalesOffice = new clsOfficeID(salesId, enumOfficeType.SalesOffice);
            }
        }

        /// <summary>
        /// Registers a device the center does not have yet, on the center's communication server,
        /// named by its ID (a name is required on create and no other is given).
        /// Returns 1 when the server gave the device ID back, 0 when the device exists, the center
        /// has no communication server or the login is refused, -1 when the ADK throws.
        /// </summary>
        int CreateDeviceInfo(  string url, string userId, string password, string deviceInfoId, string productId, int commType, string emailAddress, string customerId, string officeId, string salesId, string macAddress, string centerId)
        {
            if (CheckDevice(url, userId, password, deviceInfoId, centerId))
            {
                return 0;
            }
            return WithLogin(url, userId, password, centerId, 0, -1, utility =>
            {
                clsComServerInfoList servers = utility.KmGetCommServerInfoList();
                clsComServerInfo server = servers == null || servers.Data == null ? null
                    : servers.Data.FirstOrDefault(s => s.Center != null && s.Center.ID == centerId);
                if (server == null)
                {
                    return 0;
                }
                clsDeviceInfo info = new clsDeviceInfo();
                info.ID = deviceInfoId;
                info.Name = deviceInfoId;
                info.Center = new clsCenterID(centerId);
                info.ComServer = new clsComServerID(server.ID);
                SetDeviceFields(info, productId, commType, emailAddress, customerId, officeId, salesId, macAddress);
                return utility.KmCreateDeviceInfo(info) == deviceInfoId ? 1 : 0;
            });
        }


        public int LORROLIO_KMCreateDeviceInfo(  string t_url , string UserID,string Password,
            string t_DeviceInfoID,
               string t_ProductID,
               int CommType,
               string EmailAddress,
               string t_CustomerID,
               string t_OfficeID,
               string t_SalesID,
               string t_macAddress,
                string t_centerIDBVN)
        {
            return CreateDeviceInfo(t_url, UserID, Password, t_DeviceInfoID, t_ProductID, CommType, EmailAddress, t_CustomerID, t_OfficeID, t_SalesID, t_macAddress, t_centerIDBVN);
        }
        /// <summary>
        /// Updates the given fields of a device the center has; the parameterless clsDeviceInfo
        /// keeps the others unset. Returns 1 when done, 0 when the center has no such device or
        /// the login is refused, -1 when the ADK throws.
        /// </summary>
        int SetDeviceInfo(  string url, string userId, string password, string deviceInfoId, string productId, int commType, string emailAddress, string customerId, string officeId, string salesId, string macAddress, string centerId)
        {
            if (!CheckDevice(url, userId, password, deviceInfoId, centerId))
            {
                return 0;
            }
            clsDeviceInfo info = new clsDeviceInfo();
            info.ID = deviceInfoId;
            info.Center = new clsCenterID(centerId);
            SetDeviceFields(info, productId, commType, emailAddress, customerId, officeId, salesId, macAddress);
            return WithLogin(url, userId, password, centerId, 0, -1, utility =>
            {
                utility.KmSetDeviceInfo(info);
                return 1;
            });
        }
        public int LORROLIO_KMSetDeviceInfo(  string t_url , string UserID,string Password,
            string t_DeviceInfoID,
               string t_ProductID,
               int CommType,
               string EmailAddress,
               string t_CustomerID,
               string t_OfficeID,
               string t_SalesID,
               string t_macAddress,
                string t_centerIDBVN)
        {
            return SetDeviceInfo(t_url, UserID, Password, t_DeviceInfoID, t_ProductID, CommType, EmailAddress, t_CustomerID, t_OfficeID, t_SalesID, t_macAddress, t_centerIDBVN);
        }


        /// <summary>
        /// Returns nothing, so callers get no result value back from this method.
        /// </summary>
        public void LORROLIO_KMRegInitConnection(string t_url, string t_UserID, string t_Password, string t_centerID, string t_DeviceID)
        {
            RequestInitConnection(t_url, t_UserID, t_Password, t_centerID, t_DeviceID);
}
       /// <summary>
       /// Has no return value, matching the public wrapper above: the request ID is dropped, and
       /// so is any ADK exception.
       /// </summary>
       void RequestInitConnection( string url, string userId, string password, string centerId, string deviceId )
        {
            WithLogin(url, userId, password, centerId, null, null, utility => utility.KmReqInitConnection(new clsTargetDevice(centerId, deviceId)));
        }
       
        /// <summary>
        /// The number of the device's periodic jobs with the command (all of them when the command
        /// is empty); 0 when it has none, -1 on failure.
        /// </summary>
        public int LORROLIO_GetPeriodicJobList(string t_url , string t_UserID,string t_Password, string t_centerID, string t_DeviceID, string t_command)
        {
            return WithLogin(t_url, t_UserID, t_Password, t_centerID, -1, -1, utility =>
            {
                // The ADK gives null rather than an empty array when the device has no jobs.
                clsPeriodicJobInfo[] jobs = utility.KmGetPeriodicJobList(new clsTargetDevice(t_centerID, t_DeviceID));
                if (jobs == null)
                {
                    return 0;
                }
                return string.IsNullOrEmpty(t_command) ? jobs.Length : jobs.Count(job => job.Command == t_command);
            });
        }



    }
}
