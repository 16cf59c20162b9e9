using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Histories that devices reported: store.Report(device ID, c100JamHistoryDataEX283,
    /// cPeriodicCommHistoryData, cAutoNotificationHistoryData, cPartsExchangeHistoryData,
    /// cServiceModeHistoryData...). Trouble, warning and maintenance histories share the CWM record
    /// types, so they are reported under "Trouble:" / "Warning:" / "Maintenance:" + device ID, and
    /// those a DCA collected under "DCA:Trouble:" / "DCA:Warning:" + device ID.
    /// </summary>
    public partial class WebService
    {
        /// <summary>
        /// The CWM history of the kind (records of type T): with an FC/SC code, only the records of
        /// that code. Sort fields as enumCWMHistoryField numbers them.
        /// </summary>
        private T[] CWMHistory<T>(string kind, cTargetDevice device, cHistoryConditions conditions, string fcScCode) where T : cCWMHistoryData
        {
            LoggedInUser();
            IEnumerable<T> records = store.Reported<T>(HistoryQuery.Key(kind, device))
                .Where(h => string.IsNullOrEmpty(fcScCode) || h.Code == fcScCode);
            return HistoryQuery.Apply(records, conditions, h => h.ReceivedTime,
                h => h.AccidentTime, h => h.ReceivedTime, h => h.RecoveryTime, h => h.Code, h => h.Status);
        }

        public cCWMHistoryDataEX282[] KmGetCTroubleHistoryDataEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode)
        {
            return CWMHistory<cCWMHistoryDataEX282>("Trouble", TargetDevice, Conditions, sFcScCode);
        }

        public cCWMHistoryDataEX282[] KmGetWarningHistoryDataEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode)
        {
            return CWMHistory<cCWMHistoryDataEX282>("Warning", TargetDevice, Conditions, sFcScCode);
        }

        public cCWMHistoryDataEx[] KmGetMaintenanceHistoryDataEx(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return CWMHistory<cCWMHistoryDataEx>("Maintenance", TargetDevice, Conditions, null);
        }

        public cCWMHistoryDataEX2100[] KmGetDCATroubleHistoryEx2100(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode)
        {
            return CWMHistory<cCWMHistoryDataEX2100>("DCA:Trouble", TargetDevice, Conditions, sFcScCode);
        }

        public cCWMHistoryDataEX2100[] KmGetDCAWarningHistoryEx2100(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode)
        {
            return CWMHistory<cCWMHistoryDataEX2100>("DCA:Warning", TargetDevice, Conditions, sFcScCode);
        }

        public c100JamHistoryDataEX283[] KmGet100JamHistoryDataEX283(cTargetDevice Device, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enum100JamHistoryField numbers them.
            return HistoryQuery.Apply(store.Reported<c100JamHistoryDataEX283>(HistoryQuery.Key(Device)), Conditions, h => h.Date,
                h => h.Date, h => h.JamCode, h => h.Tray, h => h.Size, h => h.MR);
        }

        /// <summary>The jam history (c100JamHistoryDataEX283 records) with the fields of the older record version.</summary>
        public c100JamHistoryDataEX271[] KmGet100JamHistoryDataEX271(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return KmGet100JamHistoryDataEX283(TargetDevice, Conditions).Select(h => CopyFields(h, new c100JamHistoryDataEX271())).ToArray();
        }

        /// <summary>The jam history (c100JamHistoryDataEX283 records) with the fields of the older record version.</summary>
        public c100JamHistoryDataEx[] KmGet100JamHistoryDataEx(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return KmGet100JamHistoryDataEX283(TargetDevice, Conditions).Select(h => CopyFields(h, new c100JamHistoryDataEx())).ToArray();
        }

        public cPeriodicCommHistoryData[] KmGetPeriodicCommHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumPeriodicCommHistoryField numbers them.
            return HistoryQuery.Apply(store.Reported<cPeriodicCommHistoryData>(HistoryQuery.Key(TargetDevice)), Conditions, h => h.ExecutionTime,
                h => h.ExecutionTime, h => h.Type, h => h.Result);
        }

        public cAutoNotificationHistoryData[] KmGetAutoNotificationHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumAutoNotificationHistoryField numbers them (the record has no RegisteredDate).
            return HistoryQuery.Apply(store.Reported<cAutoNotificationHistoryData>(HistoryQuery.Key(TargetDevice)), Conditions, h => h.ExecutionTime,
                h => h.ExecutionTime, h => h.AfterMinutes, h => h.Type, h => h.Code, h => h.Contact, h => h.Result);
        }

        public cPartsExchangeHistoryData[] KmGetPartsExchangeHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cPartsExchangeHistoryData>(HistoryQuery.Key(TargetDevice)), Conditions, h => h.RetrieveTime);
        }

        public cPartsExchange100HistoryData[] KmGetPartsExchange100HistoryData(cTargetDevice Device, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cPartsExchange100HistoryData>(HistoryQuery.Key(Device)), Conditions, h => h.ExchangeDate);
        }

        public cRom100HistoryData[] KmGetRom100HistoryData(cTargetDevice Device, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cRom100HistoryData>(HistoryQuery.Key(Device)), Conditions, h => h.FWUpdateDate);
        }

        public cBackupErrorHistoryData[] KmGetBackupErrorHistoryData(cTargetDevice Device, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cBackupErrorHistoryData>(HistoryQuery.Key(Device)), Conditions, h => h.BackupErrorOccurDateTime);
        }

        public cEnvironmentHistoryData[] KmGetEnvironmentHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumEnvironmentLogField numbers them.
            return HistoryQuery.Apply(store.Reported<cEnvironmentHistoryData>(HistoryQuery.Key(TargetDevice)), Conditions, h => h.RetrieveTime, h => h.RetrieveTime);
        }

        /// <summary>The unit replacements the device reported, all of them, in the order they were reported.</summary>
        public cORUMaintenanceHistoryData[] KmGetORUMaintenanceHistoryData(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<cORUMaintenanceHistoryData>(HistoryQuery.Key(TargetDevice)).ToArray();
        }

        /// <summary>The service mode history of the type (all types for NOTSELECTED).</summary>
        public cServiceModeHistoryData[] KmGetServiceModeHistory(cTargetDevice Device, eServiceModeHistoryType enmServiceModeType, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cServiceModeHistoryData>(HistoryQuery.Key(Device))
                .Where(h => enmServiceModeType == eServiceModeHistoryType.NOTSELECTED || h.ServiceModeType == enmServiceModeType), Conditions, h => h.StoreDateTime);
        }

        /// <summary>
        /// The last troubles the device reported that meet the search (fields as
        /// enumCTroubleDetail100Field numbers them: OccurDateTime, TroubleCode, InternalErrorCode);
        /// their detail logs only WithDetailLog.
        /// </summary>
        public cCTroubleDetail100HistoryData[] KmGetTroubleDetail100HistoryData(cTargetDevice Device, cHistoryConditionsEx29 Conditions, bool WithDetailLog)
        {
            LoggedInUser();
            List<cCTroubleDetail100HistoryData> hits = Select(store.Reported<cCTroubleDetail100HistoryData>(HistoryQuery.Key(Device)), Conditions.Search, null,
                (h, field) => field == 1 ? h.OccurDateTime : field == 2 ? h.ErrorCode : field == 3 ? h.InternalErrorCode : (object)null);
            return HistoryQuery.Apply(hits, Conditions, h => h.OccurDateTime)
                .Select(h =>
                {
                    cCTroubleDetail100HistoryData copy = CopyFields(h, new cCTroubleDetail100HistoryData());
                    copy.LogData = WithDetailLog ? h.LogData : null;
                    return copy;
                }).ToArray();
        }
    }
}
