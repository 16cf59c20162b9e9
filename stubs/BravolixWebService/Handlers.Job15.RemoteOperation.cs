using System;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Remote operations on devices. DIP switches: a device's switches are the cDipSWData it
    /// reported (the newest per command and parameter); a setting request is a QuickWRITE device
    /// job, and the stand-in's device takes the new values at once. Trouble resets: each request
    /// is a TroubleReset device job and a cRemoteTroubleResetInfo (table keyed by job ID).
    /// </summary>
    public partial class WebService
    {
        public cDipSWData[] KmGetDeviceDipSwitchData(cTargetDevice TargetDevice, string[] Commands)
        {
            LoggedInUser();
            return store.Reported<cDipSWData>(HistoryQuery.Key(TargetDevice))
                .Where(d => Commands == null || Commands.Contains(d.Command))
                .GroupBy(d => d.Command + "/" + d.Parameter).Select(g => g.Last()).ToArray();
        }

        public string KmReqDeviceDipSwitchData(cTargetDevice TargetDevice, cDipSWData[] DipSWDataInp)
        {
            string jobID = NewDeviceJob(TargetDevice, eDeviceJobType.QuickWRITE,
                string.Join(",", DipSWDataInp.Select(d => d.Command + "/" + d.Parameter + "=" + d.Value)));
            foreach (cDipSWData setting in DipSWDataInp)
            {
                store.Report(HistoryQuery.Key(TargetDevice), setting);
            }
            return jobID;
        }

        public string[] KmReqTroubleReset(cTargetDevice[] TargetDevices)
        {
            string userID = LoggedInUser();
            return TargetDevices.Select(device =>
            {
                string jobID = NewDeviceJob(device, eDeviceJobType.TroubleReset, null);
                store.Table<cRemoteTroubleResetInfo>()[jobID] = new cRemoteTroubleResetInfo
                {
                    CenterID = device.CenterID,
                    DeviceID = HistoryQuery.Key(device),
                    JobID = jobID,
                    SendTime = DateTime.Now,
                    UserID = userID,
                };
                return jobID;
            }).ToArray();
        }

        /// <summary>One PartsCounterReset device job per device, its command the item numbers to reset.</summary>
        public string[] KmReqPartsCounterReset(cTargetDevice[] TargetDevices, uint[] ItemNo)
        {
            return TargetDevices.Select(d => NewDeviceJob(d, eDeviceJobType.PartsCounterReset, string.Join(",", ItemNo))).ToArray();
        }

        /// <summary>
        /// A device job (eDeviceJobType has no remote-panel type, so Unknown) and a
        /// cRemotePanelStartInfoEX282 (table keyed by job ID) with the PIN code.
        /// </summary>
        public string KmReqRemotePanelStart(cTargetDevice TargetDevice, int PinCode)
        {
            string userID = LoggedInUser();
            string jobID = NewDeviceJob(TargetDevice, eDeviceJobType.Unknown, null);
            store.Table<cRemotePanelStartInfoEX282>()[jobID] = new cRemotePanelStartInfoEX282
            {
                CenterID = TargetDevice.CenterID,
                DeviceID = HistoryQuery.Key(TargetDevice),
                JobID = jobID,
                SendTime = DateTime.Now,
                UserID = userID,
                PinCode = PinCode,
            };
            return jobID;
        }

        /// <summary>The device's trouble resets whose target date (the send time unless chosen) is in From..To.</summary>
        public cRemoteTroubleResetInfoList KmGetRemoteTroubleResetInfoList(cRemoteTroubleResetConditions RemoteTroubleResetConditions)
        {
            LoggedInUser();
            var c = RemoteTroubleResetConditions;
            string deviceID = HistoryQuery.Key(c.TargetDevice);
            Func<cRemoteTroubleResetInfo, DateTime> date;
            switch (c.TargetDate)
            {
                case eRemoteTroubleResetTargetDate.ResultMachineTime: date = r => r.ResultMachineTime; break;
                case eRemoteTroubleResetTargetDate.ResultKmCoreTime: date = r => r.ResultKmCoreTime; break;
                case eRemoteTroubleResetTargetDate.ResetMachineTime: date = r => r.ResetMachineTime; break;
                case eRemoteTroubleResetTargetDate.ResetKmCoreTime: date = r => r.ResetKmCoreTime; break;
                default: date = r => r.SendTime; break;
            }
            var hits = store.Table<cRemoteTroubleResetInfo>().Values
                .Where(r => r.DeviceID == deviceID && date(r) >= c.From && date(r) <= c.To).ToList();
            cRemoteTroubleResetInfo[] page = HistoryQuery.Page(hits, c.StartIndex, c.Num);
            return new cRemoteTroubleResetInfoList { Data = page, NumHit = hits.Count, NumGet = page.Length };
        }
    }
}
