using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Histories that devices reported: store.Report(device ID, c100JamHistoryDataEX283,
    /// cPeriodicCommHistoryData, cAutoNotificationHistoryData or cPartsExchangeHistoryData...).
    /// Trouble and warning histories share a record type, so they are reported under
    /// "Trouble:" + device ID and "Warning:" + device ID.
    /// </summary>
    public partial class WebService
    {
        /// <summary>
        /// The trouble or warning history: with an FC/SC code, only the records of that code. Sort
        /// fields as enumCWMHistoryField numbers them.
        /// </summary>
        private cCWMHistoryDataEX282[] CWMHistory(string kind, cTargetDevice device, cHistoryConditions conditions, string fcScCode)
        {
            LoggedInUser();
            IEnumerable<cCWMHistoryDataEX282> records = store.Reported<cCWMHistoryDataEX282>(kind + ":" + HistoryQuery.Key(device))
                .Where(h => string.IsNullOrEmpty(fcScCode) || h.Code == fcScCode);
            return HistoryQuery.Apply(records, conditions, h => h.ReceivedTime,
                h => h.AccidentTime, h => h.ReceivedTime, h => h.RecoveryTime, h => h.Code, h => h.Status);
        }

        public cCWMHistoryDataEX282[] KmGetCTroubleHistoryDataEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode)
        {
            return CWMHistory("Trouble", TargetDevice, Conditions, sFcScCode);
        }

        public cCWMHistoryDataEX282[] KmGetWarningHistoryDataEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode)
        {
            return CWMHistory("Warning", TargetDevice, Conditions, sFcScCode);
        }

        public c100JamHistoryDataEX283[] KmGet100JamHistoryDataEX283(cTargetDevice Device, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enum100JamHistoryField numbers them.
            return HistoryQuery.Apply(store.Reported<c100JamHistoryDataEX283>(HistoryQuery.Key(Device)), Conditions, h => h.Date,
                h => h.Date, h => h.JamCode, h => h.Tray, h => h.Size, h => h.MR);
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
    }
}
