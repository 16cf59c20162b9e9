using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Billing counters (store.Report(device ID, cBillingCounterInfoEX282...)), the billing
    /// counter setting a device reported (cBillingCounterSettingInfo) or was asked to take, and
    /// the billing status of the total counters a device (or a DCA, see DCAKey) reported.
    /// </summary>
    public partial class WebService
    {
        public cBillingCounterInfo KmGetLatestBillingCounterEX282(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cBillingCounterInfoEX282>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cBillingCounterInfoEX282[] KmGetPastBillingCounterEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cBillingCounterInfoEX282>(HistoryQuery.Key(TargetDevice)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cBillingCounterInfoEX282>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        /// <summary>Each device's setting: the one it was last asked to take, else the one it last reported.</summary>
        public cBillingCounterSettingInfo[] KmGetBillingCounterSetting(cTargetDevice[] TargetDevices)
        {
            LoggedInUser();
            return TargetDevices.Select(d => store.Table<cBillingCounterSettingInfo>().TryGetValue(HistoryQuery.Key(d), out cBillingCounterSettingInfo requested)
                    ? requested : store.Reported<cBillingCounterSettingInfo>(HistoryQuery.Key(d)).LastOrDefault())
                .Where(s => s != null).ToArray();
        }

        /// <summary>Keeps the setting for each device to take; a job ID for each.</summary>
        public string[] KmReqBillingCounterSetting(cTargetDevice[] TargetDevices, cBillingCounterSettingInfo BillingCounterSettingInfo)
        {
            LoggedInUser();
            return TargetDevices.Select(d =>
            {
                store.Table<cBillingCounterSettingInfo>()[HistoryQuery.Key(d)] = new cBillingCounterSettingInfo
                {
                    CenterID = d.CenterID,
                    DeviceID = d.DeviceID,
                    YMCFlag = BillingCounterSettingInfo.YMCFlag,
                    ColorSetting = BillingCounterSettingInfo.ColorSetting,
                    BlackSetting = BillingCounterSettingInfo.BlackSetting,
                };
                return store.NewId("BILLSET");
            }).ToArray();
        }

        public void KmSetTotalCounterBillingStatus(cBillingStatus[] BillingStatus)
        {
            SetBillingStatus(BillingStatus, d => HistoryQuery.Key(d));
        }

        public void KmSetDCATotalCounterBillingStatus(cBillingStatus[] BillingStatus)
        {
            SetBillingStatus(BillingStatus, DCAKey);
        }

        /// <summary>
        /// Marks the total counter the device reported at each status's CounterDate as billed (1)
        /// or not (0); a parameter fault, and nothing changed, when one of them has no such counter.
        /// </summary>
        private void SetBillingStatus(cBillingStatus[] statuses, System.Func<cTargetDevice, string> key)
        {
            LoggedInUser();
            var counters = new List<cTotalCounterInfo>();
            foreach (cBillingStatus status in statuses)
            {
                cTotalCounterInfo counter = store.Reported<cTotalCounterInfo>(key(status.TargetDevice))
                    .FirstOrDefault(c => c.ReceivedDate == status.CounterDate);
                if (counter == null)
                {
                    throw new StandInFault(FaultKind.BRAVOLIX_ParameterException,
                        "No total counter of " + status.CounterDate.ToString("s") + " for device " + key(status.TargetDevice) + ".");
                }
                counters.Add(counter);
            }
            for (int i = 0; i < statuses.Length; i++)
            {
                counters[i].BillingCounter = (sbyte)(statuses[i].FlgBilling ? 1 : 0);
            }
        }
    }
}
