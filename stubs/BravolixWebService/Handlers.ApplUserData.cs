/*
 * Stores each value in the ApplUserData table under the key application/user/data ID, together
 * with the cApplUserDataList record that lists it. When a new key is set and the user already
 * holds the limit, the call either faults or, with OverwriteFlg, first drops the entry with the
 * oldest UpdateDate; setting a known key only updates that key and never evicts. Threshold
 * settings are ordinary entries whose data ID joins prefix, product and setup number with
 * underscores, so prefix T, product P1 and setup 3 give T_P1_3. Getting a missing key gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>A value an application keeps for a user, with its list entry.</summary>
    public class ApplUserData
    {
        public string ApplicationID;
        public cApplUserDataList Info;
        public object Data;
    }

    /// <summary>
    /// Application user data and threshold settings: a key/value store per application and user,
    /// at most 100 values per application and user. The methods without an ApplicationID keep the
    /// values of the application the client logged in with.
    /// </summary>
    public partial class WebService
    {
        private const int ApplUserDataMax = 100;

        /// <summary>The application ID the calling session logged in with.</summary>
        private string LoggedInApplication()
        {
            LoggedInUser();
            return store.SessionApplications[SoapHost.Session];
        }

        private static string ApplUserDataKey(string applicationID, string userID, string dataID)
        {
            return applicationID + "/" + userID + "/" + dataID;
        }

        private static string ThresholdDataID(string dataIDPrefix, string productID, int nThresholdSetupId)
        {
            return dataIDPrefix + "_" + productID + "_" + nThresholdSetupId;
        }

        /// <summary>The values of an application, of one user or (null) of all.</summary>
        private IEnumerable<ApplUserData> ApplUserDataOf(string applicationID, string userID)
        {
            return store.Table<ApplUserData>().Values.Where(d => d.ApplicationID == applicationID
                && (userID == null || d.Info.UserID == userID));
        }

        public void KmSetApplUserData(string UserID, string DataID, bool OverwriteFlg, string Description, object Data)
        {
            KmSetApplUserData2(LoggedInApplication(), UserID, DataID, OverwriteFlg, Description, Data);
        }

        public void KmSetApplUserData2(string ApplicationID, string UserID, string DataID, bool OverwriteFlg, string Description, object Data)
        {
            string updateUser = LoggedInUser();
            Dictionary<string, ApplUserData> table = store.Table<ApplUserData>();
            string key = ApplUserDataKey(ApplicationID, UserID, DataID);
            DateTime now = DateTime.Now;
            if (!table.TryGetValue(key, out ApplUserData data))
            {
                List<ApplUserData> held = ApplUserDataOf(ApplicationID, UserID).ToList();
                if (held.Count >= ApplUserDataMax)
                {
                    if (!OverwriteFlg)
                    {
                        throw new StandInFault(FaultKind.BRAVOLIX_DatabaseException,
                            "User " + UserID + " already has " + ApplUserDataMax + " values.");
                    }
                    ApplUserData oldest = held.OrderBy(d => d.Info.UpdateDate).First();
                    table.Remove(ApplUserDataKey(ApplicationID, UserID, oldest.Info.DataID));
                }
                data = new ApplUserData
                {
                    ApplicationID = ApplicationID,
                    Info = new cApplUserDataList { UserID = UserID, DataID = DataID, RegisterDate = now },
                };
                table[key] = data;
            }
            data.Info.UpdateDate = now;
            data.Info.UpdateUserID = updateUser;
            data.Info.Description = Description;
            data.Data = Data;
        }

        public void KmSetThresholdSettingUserData(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId, bool OverwriteFlg, string Description, object Data)
        {
            KmSetApplUserData2(ApplicationID, UserID, ThresholdDataID(DataIDPrefix, ProductID, nThresholdSetupId), OverwriteFlg, Description, Data);
        }

        public object KmGetApplUserData(string UserID, string DataID)
        {
            return KmGetApplUserData2(LoggedInApplication(), UserID, DataID);
        }

        public object KmGetApplUserData2(string ApplicationID, string UserID, string DataID)
        {
            LoggedInUser();
            store.Table<ApplUserData>().TryGetValue(ApplUserDataKey(ApplicationID, UserID, DataID), out ApplUserData data);
            return data?.Data;
        }

        public object KmGetThresholdSettingUserData(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId)
        {
            return KmGetApplUserData2(ApplicationID, UserID, ThresholdDataID(DataIDPrefix, ProductID, nThresholdSetupId));
        }

        /// <summary>Deletes one value, all values of a user (DataID null) or all (both null).</summary>
        public void KmDeleteApplUserData(string UserID, string DataID)
        {
            KmDeleteApplUserData2(LoggedInApplication(), UserID, DataID);
        }

        public void KmDeleteApplUserData2(string ApplicationID, string UserID, string DataID)
        {
            LoggedInUser();
            Dictionary<string, ApplUserData> table = store.Table<ApplUserData>();
            foreach (ApplUserData data in ApplUserDataOf(ApplicationID, UserID).ToList())
            {
                if (DataID == null || data.Info.DataID == DataID)
                {
                    table.Remove(ApplUserDataKey(ApplicationID, data.Info.UserID, data.Info.DataID));
                }
            }
        }

        public void KmDeleteThresholdSettingUserData(string ApplicationID, string UserID, string DataIDPrefix, string ProductID, int nThresholdSetupId)
        {
            KmDeleteApplUserData2(ApplicationID, UserID, ThresholdDataID(DataIDPrefix, ProductID, nThresholdSetupId));
        }

        /// <summary>The list entries of a user's values, or (UserID null) of all users'.</summary>
        public cApplUserDataList[] KmGetApplUserDataList(string UserID)
        {
            return KmGetApplUserDataList2(LoggedInApplication(), UserID);
        }

        public cApplUserDataList[] KmGetApplUserDataList2(string ApplicationID, string UserID)
        {
            LoggedInUser();
            return ApplUserDataOf(ApplicationID, UserID).Select(d => d.Info).ToArray();
        }
    }
}
