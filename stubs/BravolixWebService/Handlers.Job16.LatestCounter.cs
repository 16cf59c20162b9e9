using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Latest counters: of the counters a device reported (store.Report(device ID,
    /// cTotalCounterInfo / cCounterInfo for jams / cPartsCounterInfo / cMainteCounterInfoEX260,
    /// or cRomVersionHistoryData)), the one received (updated) last.
    /// </summary>
    public partial class WebService
    {
        public cTotalCounterInfo KmGetLatestTotalCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cTotalCounterInfo>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cCounterInfo KmGetLatestJamCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cCounterInfo>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cPartsCounterInfo KmGetLatestPartsCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cPartsCounterInfo>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cMainteCounterInfoEX260 KmGetLatestMaintenanceCounterEX260(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cMainteCounterInfoEX260>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cRomVersionHistoryData KmGetLatestRomVersions(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cRomVersionHistoryData>(HistoryQuery.Key(TargetDevice)), r => r.UpdateDate);
        }

        /// <summary>The device's latest total and jam counters; the period is that of histories, which this stand-in leaves out.</summary>
        public cAllLatestData KmGetAllLatestCounters(cTargetDevice TargetDevice, DateTime StartDate, DateTime EndDate)
        {
            return new cAllLatestData
            {
                TargetDevice = TargetDevice,
                TotalCounter = KmGetLatestTotalCounter(TargetDevice),
                JamCounter = KmGetLatestJamCounter(TargetDevice),
            };
        }
    }
}
