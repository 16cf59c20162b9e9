using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Device logs: the job, kernel and engine logs and communication reports devices report
    /// (store.Report(device ID, cJobLogHistoryData...)), and debug-log collection: its settings
    /// (those an application asked for, else those the device reported) and the collections
    /// started on request or reported by the device, and the debug-log notifications it reported
    /// (cDebugLogNotificationHistory). FAX board logs and FAX protocol trace logs are the
    /// cFaxLogData reported under "FaxBoard:&lt;device ID&gt;" and "FaxTrace:&lt;device ID&gt;".
    /// </summary>
    public partial class WebService
    {
        public cJobLogHistoryData[] KmGetJobLogHistoryData(cTargetDevice Device, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cJobLogHistoryData>(HistoryQuery.Key(Device)), Conditions, l => l.DeviceDateTime);
        }

        public cKernelLogHistoryData[] KmGetKernelLogHistoryData(cTargetDevice Device, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cKernelLogHistoryData>(HistoryQuery.Key(Device)), Conditions, l => l.LogDateTime);
        }

        public cEngineLogHistoryData[] KmGetEngineLogHistoryData(cTargetDevice Device, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cEngineLogHistoryData>(HistoryQuery.Key(Device)), Conditions, l => l.LogDateTime);
        }

        /// <summary>Sort fields as enumCommReportField numbers them.</summary>
        public cCommReport[] KmGetCommunicationReport(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cCommReport>(HistoryQuery.Key(TargetDevice)), Conditions,
                r => r.StartTime, r => r.StartTime, r => r.Type, r => r.Result);
        }

        private static string DebugLogKey(string device, object part)
        {
            return device + "/" + part;
        }

        /// <summary>The settings of the kinds asked for (all kinds when none), each as last requested, else as the device reported it.</summary>
        public cDebugLogSettingList[] KmGetDebugLogSettingInfo(cTargetDevice TargetDevice, eDebugLogSetInfoDiv[] DataType)
        {
            LoggedInUser();
            string device = HistoryQuery.Key(TargetDevice);
            Dictionary<string, cDebugLogSettingList> requested = store.Table<cDebugLogSettingList>();
            List<cDebugLogSettingList> reported = store.Reported<cDebugLogSettingList>(device);
            IEnumerable<eDebugLogSetInfoDiv> kinds = DataType ?? Enum.GetValues(typeof(eDebugLogSetInfoDiv)).Cast<eDebugLogSetInfoDiv>();
            return kinds.Select(kind => requested.TryGetValue(DebugLogKey(device, kind), out cDebugLogSettingList setting)
                    ? setting : reported.LastOrDefault(s => s.DataTypeDiv == kind))
                .Where(s => s != null).ToArray();
        }

        /// <summary>Keeps each setting for the device to take; a job ID for each.</summary>
        public string[] KmReqDebugLogSettingInfo(cTargetDevice TargetDevice, cDebugLogSettingList[] SettingInfo)
        {
            LoggedInUser();
            string device = HistoryQuery.Key(TargetDevice);
            return SettingInfo.Select(setting =>
            {
                setting.SettingInfoSrc = eDebugLogSetInfoSrc.FromAppl;
                setting.LatestUpdateDate = DateTime.Now;
                store.Table<cDebugLogSettingList>()[DebugLogKey(device, setting.DataTypeDiv)] = setting;
                return store.NewId("DLSET");
            }).ToArray();
        }

        /// <summary>Starts a collection on each device: a job ID and a debug-log history record for each.</summary>
        public string[] KmReqDebugLogStart(cTargetDevice[] TargetDevices)
        {
            string user = LoggedInUser();
            return TargetDevices.Select(target =>
            {
                string jobID = store.NewId("DLOG");
                store.Table<cDebugLogHistoryData>()[DebugLogKey(HistoryQuery.Key(target), jobID)] =
                    new cDebugLogHistoryData { StoredStartDatetime = DateTime.Now, UserId = user };
                return jobID;
            }).ToArray();
        }

        /// <summary>The collections started on the device, by request or as it reported; sort fields as enumDebugLogHistoryField numbers them.</summary>
        public cDebugLogHistoryData[] KmGetDebugLogHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            string device = HistoryQuery.Key(TargetDevice);
            IEnumerable<cDebugLogHistoryData> started = store.Table<cDebugLogHistoryData>()
                .Where(h => h.Key.StartsWith(DebugLogKey(device, ""), StringComparison.Ordinal)).Select(h => h.Value);
            return HistoryQuery.Apply(started.Concat(store.Reported<cDebugLogHistoryData>(device)), Conditions, h => h.StoredStartDatetime,
                h => TargetDevice.CenterID, h => device, h => h.StoredStartDatetime, h => h.StoredStartResult,
                h => h.StoredEndDatetime, h => h.StoredEndResult, h => h.UserId, h => h.ApplId);
        }

        /// <summary>As KmReqDebugLogStart: eDebugLogHistoryType has no kind but NOTSELECTED.</summary>
        public string[] KmReqDebugLogStartEx(cTargetDevice[] TargetDevices, eDebugLogHistoryType enumLogHistoryType)
        {
            return KmReqDebugLogStart(TargetDevices);
        }

        /// <summary>As KmGetDebugLogHistoryData: eDebugLogHistoryType has no kind but NOTSELECTED.</summary>
        public cDebugLogHistoryData[] KmGetDebugLogHistoryDataEx(cTargetDevice TargetDevice, cHistoryConditions Conditions, eDebugLogHistoryType enumLogHistoryType)
        {
            return KmGetDebugLogHistoryData(TargetDevice, Conditions);
        }

        /// <summary>Sort fields as enumDebugLogNotificationHistoryField numbers them.</summary>
        public cDebugLogNotificationHistory[] KmGetCollectDebugLogNotificationHistory(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cDebugLogNotificationHistory>(HistoryQuery.Key(TargetDevice)), Conditions,
                h => h.NotificationDatetime, h => h.NotificationDatetime, h => h.Result, h => h.ReceivedDatetime);
        }

        public cFaxLogData[] KmGetFaxBoardLog(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<cFaxLogData>("FaxBoard:" + HistoryQuery.Key(TargetDevice)).ToArray();
        }

        public cFaxLogData[] KmGetFaxProtocolTraceLog(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<cFaxLogData>("FaxTrace:" + HistoryQuery.Key(TargetDevice)).ToArray();
        }
    }
}
