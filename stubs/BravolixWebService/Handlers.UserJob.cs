/*
 * Action-log entries are stored as DeviceActionLog wrappers, which pair each entry with its device
 * key and are keyed by the entry's numeric ID as text. User jobs are stored as their filter data,
 * keyed by job ID as text. Both kinds of ID come from the store's counter for the empty prefix.
 * The service stamps the register and update user and time, and sets new jobs to Pending. Reads
 * filter and sort through Select with the field mappers below, then cut a page with Page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>An operator's action-log entry and the device it is about.</summary>
    public class DeviceActionLog
    {
        public string Device;
        public cDeviceActionLog Log;
    }

    /// <summary>
    /// Operator records: action-log entries per device (numbered by the service, which also
    /// stamps who wrote them and when), and the users' scheduled jobs (numbered when created with
    /// no ID), each kept with its filter data.
    /// </summary>
    public partial class WebService
    {
        /// <summary>The fields of an action-log entry by the index of enumActionLogField.</summary>
        private static object ActionLogField(cDeviceActionLog log, int field)
        {
            switch (field)
            {
                case 1: return log.ActionID;
                case 2: return log.RegisterUserID;
                case 3: return (int)log.ActionCategory;
                case 4: return log.ActionSummary;
                case 5: return log.ActionLink;
                case 6: return (int)log.ActionState;
                case 7: return log.UpdateUserID;
                default: return null;
            }
        }

        /// <summary>The fields of a user job by the index of enumUserJobInfoField.</summary>
        private static object UserJobField(cUserJobFilterData job, int field)
        {
            cUserJobInfo j = job.UserJobInfo;
            switch (field)
            {
                case 1: return j.UserJobId;
                case 2: return (int)j.UserJobType;
                case 3: return j.Interval;
                case 4: return (int)j.JobStatus;
                case 5: return j.CreatedTime;
                case 6: return j.ExecutionTime;
                case 7: return j.ConfirmedTime;
                case 8: return (int)j.Result;
                case 9: return j.ErrorCode;
                case 10: return j.TimeZone;
                case 11: return j.ApplicationId;
                case 12: return j.FromEmailId;
                case 13: return j.ToEmailId;
                case 14: return j.RegisterDate;
                case 15: return j.RegisterUserId;
                case 16: return j.UpdateDate;
                case 17: return j.UpdateUserId;
                default: return null;
            }
        }

        private IEnumerable<DeviceActionLog> ActionLogsOf(cTargetDevice TargetDevice)
        {
            string device = HistoryQuery.Key(TargetDevice);
            return store.Table<DeviceActionLog>().Values.Where(l => l.Device == device);
        }

        public long KmCreateDeviceActionLog(cTargetDevice TargetDevice, cDeviceActionLog objDeviceActionLog)
        {
            string userID = LoggedInUser();
            // Numbered IDs share the counter of the empty prefix.
            objDeviceActionLog.ActionID = long.Parse(store.NewId(""));
            objDeviceActionLog.RegisterDate = objDeviceActionLog.UpdateDate = DateTime.Now;
            objDeviceActionLog.RegisterUserID = objDeviceActionLog.UpdateUserID = userID;
            store.Table<DeviceActionLog>()[objDeviceActionLog.ActionID.ToString()] =
                new DeviceActionLog { Device = HistoryQuery.Key(TargetDevice), Log = objDeviceActionLog };
            return objDeviceActionLog.ActionID;
        }

        public cDeviceActionLog[] KmGetDeviceActionLog(cTargetDevice TargetDevice, cConditions Conditions)
        {
            LoggedInUser();
            List<cDeviceActionLog> hits = Select(ActionLogsOf(TargetDevice).Select(l => l.Log), Conditions.Search, Conditions.Sorts, ActionLogField);
            return Page(hits, Conditions.StartIndex, Conditions.Num);
        }

        public void KmSetDeviceActionLog(cTargetDevice TargetDevice, cDeviceActionLog objDeviceActionLog)
        {
            string userID = LoggedInUser();
            cDeviceActionLog log = ActionLogsOf(TargetDevice).Select(l => l.Log).FirstOrDefault(l => l.ActionID == objDeviceActionLog.ActionID);
            if (log == null)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "The device has no action log " + objDeviceActionLog.ActionID + ".");
            }
            log.ActionCategory = objDeviceActionLog.ActionCategory;
            log.ActionSummary = objDeviceActionLog.ActionSummary;
            log.ActionLink = objDeviceActionLog.ActionLink;
            log.ActionState = objDeviceActionLog.ActionState;
            log.UpdateDate = DateTime.Now;
            log.UpdateUserID = userID;
        }

        public void KmDeleteDeviceActionLog(cTargetDevice TargetDevice, long[] arrnActionLogID)
        {
            LoggedInUser();
            foreach (DeviceActionLog log in ActionLogsOf(TargetDevice).Where(l => arrnActionLogID.Contains(l.Log.ActionID)).ToList())
            {
                store.Table<DeviceActionLog>().Remove(log.Log.ActionID.ToString());
            }
        }

        public void KmDeleteAllDeviceActionLog(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            foreach (DeviceActionLog log in ActionLogsOf(TargetDevice).ToList())
            {
                store.Table<DeviceActionLog>().Remove(log.Log.ActionID.ToString());
            }
        }

        public void KmCreateUserJobInfo(cUserJobFilterData[] UserJobFilterData)
        {
            string userID = LoggedInUser();
            foreach (cUserJobFilterData job in UserJobFilterData)
            {
                cUserJobInfo info = job.UserJobInfo;
                if (info.UserJobId <= 0)
                {
                    info.UserJobId = int.Parse(store.NewId(""));
                }
                info.JobStatus = eUserJobStatus.Pending;
                info.CreatedTime = info.RegisterDate = info.UpdateDate = DateTime.Now;
                info.RegisterUserId = info.UpdateUserId = userID;
                store.Table<cUserJobFilterData>()[info.UserJobId.ToString()] = job;
            }
        }

        public cUserJobFilterData[] KmGetUserJobInfo(cConditions Conditions)
        {
            LoggedInUser();
            return Page(Select(store.Table<cUserJobFilterData>().Values, Conditions.Search, Conditions.Sorts, UserJobField), Conditions.StartIndex, Conditions.Num);
        }

        /// <summary>Deletes the user jobs; false when one of them does not exist.</summary>
        public bool KmDeleteUserJobInfo(int[] arrUserJobId)
        {
            LoggedInUser();
            bool all = true;
            foreach (int id in arrUserJobId)
            {
                all &= store.Table<cUserJobFilterData>().Remove(id.ToString());
            }
            return all;
        }
    }
}
