using System.Runtime.InteropServices;
using BrineRen.ADK.Client;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

using BrineRen.ADK.Client;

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
        /// The public LORROLIO_ methods take the server URL and credentials on every call rather
        /// than holding a session in the instance.
        /// </summary>
        public string[] LORROLIO_KmGetDeviceDispInfoList(string t_url , string t_UserID,string t_Password, string t_centerIDBVN)
        {

            return null;

        }
        public string LORROLIO_KmReqDeviceDataCommand1(string t_url , string t_UserID,string t_Password, string t_CenterID,string t_DeviceInfoID)
        {


            return null;
        }
        string RequestDeviceDataCommand1(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return null;
        }
        public string[]LORROLIO_KmReqDeviceDataCommand2(string t_url , string t_UserID,string t_Password, string t_CenterID,string t_DeviceInfoID)
        {


            return null;
        }
        string[] RequestDeviceDataCommand2(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return null;
        }
        string RequestDeviceData( string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return null;
        }

         public string LORROLIO_KmCreateCustomerInfo(string t_url , string t_UserID,string t_Password, 
        string t_customerName,string t_Customerkana,string t_ParentCustomer)
        {
            return null;
        }

        string CreateCustomerInfo(  string url, string userId, string password, string customerName, string customerKana, string parentCustomer )
        {
            return null;
        }

        int LoginUser(string url, string userId, string password, string centerId)
        {
            return 0;
        }


        public int LORROLIO_KmLoginUser(string t_url, string UserID, string Password, string t_CenterID)
        {
            return 0;

        }

        int GetDeviceStatus(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return 0;
        }
        public int LORROLIO_KmGetDeviceStatus(string t_url, string UserID, string Password, string CenterID, string t_DeviceInfoID)
        {
            return 0;
        }
        public int LORROLIO_KmGetQuickResult(string t_url, string UserID, string Password, string CenterID, string t_DeviceInfoID)
        {
            return 0;
        }
        int GetQuickResult(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return 0;
        }
        int GetLatestCommResult(  string url, string userId, string password, string centerId, string deviceInfoId)
        {
            return 0;
        }
        public int LORROLIO_KmGetLatestCommResult(string t_url, string UserID, string Password, string CenterID, string t_DeviceInfoID)
        {
            return 0;
        }

        string GetCenterID( string url, string userId, string password, string centerId )
        {
            return null;
        }

        public string LORROLIO_KMgetCenterID(string t_url, string UserID, string Password, string t_CenterID)
        {
            return null;
        }

        string[] GetDeviceDispInfoList(  string centerId, BRAVOLIXClientUtility utility)
        {
            return null;
        }

        bool CheckDevice(  string url, string userId, string password, string deviceInfoId, string centerId)
        {
            return true;
        }

        int GetDeviceDispInfo( string url, string userId, string password, string deviceInfoId, string centerId )
        {
            return 0;
        }


        public int LORROLIO_KmGetDeviceDispInfo(string t_url,string UserID,string Password,string t_DeviceInfoID, string t_centerIDBVN)
        {
            return 0;
        }


        int GetProductInfo( string url, string userId, string password, string productId, string centerId )
        {
            return 0;
        }

        public int LORROLIO_KmGetProductInfo(string t_url , string UserID , string Password , string ProductID , string t_centerIDBVN )
        {


            return 0;
        }
        bool CreatePeriodicJobCommand1(  string url, string userId, string password, string centerId, string deviceInfoId, string timeMorning, string timeNight)
        {
            return true;
        }
        public bool LORROLIO_KmCreatePeriodicJobCommand1(string t_url , string UserID,string Password,string t_centerID,string t_DeviceInfoID,string t_TimeMorning, string t_timeNight)
        {


            return true;
        }
        bool CreatePeriodicJobWithCommand(   string url, string userId, string password, string centerId, string deviceInfoId, string time, string command)
        {
            return true;
        }
        bool CreatePeriodicJobCommand2(  string url, string userId, string password, string centerId, string deviceInfoId, string time)
        {
            return true;
        }
        public bool LORROLIO_KmCreatePeriodicJobCommand2(string t_url , string UserID,string Password,string t_centerID,string t_DeviceInfoID,string t_Time)
        {


            return true;
        }
        public bool LORROLIO_KmCreatePeriodicJobCommand2Again(string t_url , string UserID,string Password,string t_centerID,string t_DeviceInfoID,string t_Time, string t_command)
        {
            return true;
        }
        /// <summary>
        /// The two-dimensional string array returned here is the shape callers index by row and
        /// column.
        /// </summary>
        string[,] GetCustomerInfoList(  string url, string userId, string password, string centerId)
        {
            return null;
        }


        public string[,] LORROLIO_KmGetCustomerInfoList(string t_url,string UserID,string Password,string CenterIDBVN)
        {
            return null;
        }

       string[,] GetOfficeInfoList( string url, string userId, string password, string centerId)
        {
            return null;
        }

        public string[,] LORROLIO_KmGetOfficeInfoList(string t_url ,string UserID,string Password, string CenterID)
        {
            return null;
        }
        string[,] GetSalesInfoList(  string url, string userId, string password, string centerId)
        {
            return null;
        }

        public string[,] LORROLIO_KmGetSalesInfoList(string t_url , string UserID,string Password, string CenterID)
        {
            return null;
        }
        int CreateDeviceInfo(  string url, string userId, string password, string deviceInfoId, string productId, int commType, string emailAddress, string customerId, string officeId, string salesId, string macAddress, string centerId)
        {
            return 0;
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


            return 0;
        }
        int SetDeviceInfo(  string url, string userId, string password, string deviceInfoId, string productId, int commType, string emailAddress, string customerId, string officeId, string salesId, string macAddress, string centerId)
        {
            return 0;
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


            return 0;
        }


        /// <summary>
        /// Returns nothing, so callers get no result value back from this method.
        /// </summary>
        public void LORROLIO_KMRegInitConnection(string t_url, string t_UserID, string t_Password, string t_centerID, string t_DeviceID)
        {
        
}
       /// <summary>
       /// Has no return value, matching the public wrapper above.
       /// </summary>
       void RequestInitConnection( string url, string userId, string password, string centerId, string deviceId )
        {}
       
        public int LORROLIO_GetPeriodicJobList(string t_url , string t_UserID,string t_Password, string t_centerID, string t_DeviceID, string t_command)
        {


            return 0;
        }



    }
}
