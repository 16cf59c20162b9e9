using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Latest counters: of the counters a device reported (store.Report(device ID,
    /// cTotalCounterInfo / cCounterInfo for jams)), the one received last.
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
