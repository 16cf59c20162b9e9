using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Remote operations on devices. DIP switches: a device's switches are the cDipSWData it
    /// reported (the newest per command and parameter); a setting request is a QuickWRITE device
    /// job, and the stand-in's device takes the new values at once. Trouble resets: each request
    /// is a TroubleReset device job and a cRemoteTroubleResetInfo (table keyed by job ID).
    /// HTTP settings work as DIP switches do (cDeviceHTTPSettingInfo); temporary setting data is the
    /// cDipSWData reported under "Temp:&lt;device ID&gt;", soft switch definitions the cSoftSWInfo
    /// reported under "SoftSW:&lt;type&gt;". Function enabling and manager-setting backups are device
    /// jobs whose outcome the device reports; the stand-in never enables a function itself.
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

        /// <summary>The device's remote panel starts whose target date (the send time unless chosen) is in From..To; sort fields as enumRemotePanelStartField numbers them.</summary>
        public cRemotePanelStartInfoList KmGetRemotePanelStartInfoListEX282(cRemotePanelStartConditions RemotePanelStartConditions)
        {
            LoggedInUser();
            var c = RemotePanelStartConditions;
            string deviceID = HistoryQuery.Key(c.TargetDevice);
            Func<cRemotePanelStartInfo, DateTime> date = r => c.TargetDate == eRemotePanelStartTargetDate.ConfirmKmCoreTime ? r.ConfirmKmCoreTime : r.SendTime;
            var hits = store.Table<cRemotePanelStartInfoEX282>().Values.Cast<cRemotePanelStartInfo>()
                .Where(r => r.DeviceID == deviceID && date(r) >= c.From && date(r) <= c.To).ToList();
            cRemotePanelStartInfo[] page = HistoryQuery.Page(HistoryQuery.Sort(hits, c.Sorts, new Func<cRemotePanelStartInfo, object>[]
            {
                r => r.CenterID, r => r.DeviceID, r => r.JobID, r => r.SendTime, r => r.ConfirmKmCoreTime, r => r.ErrorCode, r => r.Result, r => r.UserID,
            }), c.StartIndex, c.Num);
            return new cRemotePanelStartInfoList { Data = page, NumHit = hits.Count, NumGet = page.Length };
        }

        /// <summary>The newest temporary setting of each parameter of the command that the device reported.</summary>
        public cDipSWData[] KmGetLatestTempData(cTargetDevice TargetDevice, string Command)
        {
            LoggedInUser();
            return store.Reported<cDipSWData>("Temp:" + HistoryQuery.Key(TargetDevice)).Where(d => d.Command == Command)
                .GroupBy(d => d.Parameter).Select(g => g.Last()).ToArray();
        }

        public cSoftSWInfo[] KmGetSoftSWInfo(int nSoftSWType)
        {
            LoggedInUser();
            return store.Reported<cSoftSWInfo>("SoftSW:" + nSoftSWType).OrderBy(s => s.SwitchNo).ToArray();
        }

        /// <summary>A QuickWRITE device job per device; the stand-in's device takes the settings at once.</summary>
        public string[] KmReqWriteDeviceHTTPSetting(cDeviceHTTPSettingInfo[] DeviceHTTPSettingInfo)
        {
            return DeviceHTTPSettingInfo.Select(setting =>
            {
                string jobID = NewDeviceJob(setting.TargetDevice, eDeviceJobType.QuickWRITE,
                    "HttpPollingInterval=" + setting.HttpPollingInterval + ",HeartBeatInterval=" + setting.HeartBeatInterval + ",HeartBeatEnable=" + setting.HeartBeatEnable);
                store.Report(HistoryQuery.Key(setting.TargetDevice), setting);
                return jobID;
            }).ToArray();
        }

        /// <summary>The newest HTTP setting of each device that has one.</summary>
        public cDeviceHTTPSettingInfo[] KmGetDeviceHTTPSetting(cTargetDevice[] TargetDevices)
        {
            LoggedInUser();
            return TargetDevices.Select(d => store.Reported<cDeviceHTTPSettingInfo>(HistoryQuery.Key(d)).LastOrDefault()).Where(s => s != null).ToArray();
        }

        /// <summary>The Name of the device jobs that request function enabling.</summary>
        private const string FunctionEnablingJob = "FunctionEnabling";

        /// <summary>A QuickWRITE device job with the function code as its command.</summary>
        public string KmReqFunctionEnabling(cTargetDevice TargetDevice, string sFunctionCode)
        {
            string jobID = NewDeviceJob(TargetDevice, eDeviceJobType.QuickWRITE, sFunctionCode);
            store.Table<cDeviceJobInfo>()[jobID].Name = FunctionEnablingJob;
            return jobID;
        }

        /// <summary>
        /// The functions the device reported enabled (its newest cFunctionEnablingData) with the
        /// time, result and message of its newest function-enabling job; null when it has neither.
        /// </summary>
        public cFunctionEnablingData KmGetFunctionEnabling(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            string deviceID = HistoryQuery.Key(TargetDevice);
            cFunctionEnablingData reported = store.Reported<cFunctionEnablingData>(deviceID).LastOrDefault();
            cDeviceJobInfo job = store.Table<cDeviceJobInfo>().Values.Where(j => j.DeviceID == deviceID && j.Name == FunctionEnablingJob)
                .OrderBy(j => j.JobID).Select(DeviceJobAsReported).LastOrDefault();
            return job == null ? reported : new cFunctionEnablingData
            {
                AuthFunctionData = reported?.AuthFunctionData,
                LastJobCreated = job.CreatedDate,
                LastCommResult = job.Result == eResult.NOTSELECTED ? null : job.Result.ToString(),
                LastError = job.Message,
            };
        }

        /// <summary>A device job (no type of its own, so Unknown) and an Export history record for it; the backup number is the job ID.</summary>
        public string KmReqManagerSettingBackup(cTargetDevice TargetDevice, cManagerSettingBackupSetData BackupSetData)
        {
            string userID = LoggedInUser();
            string jobID = NewDeviceJob(TargetDevice, eDeviceJobType.Unknown, BackupSetData.ServerAddress + "/" + BackupSetData.ServerFolderName);
            store.Table<cManagerSettingBackupHistoryData>()[jobID] = new cManagerSettingBackupHistoryData
            {
                JobID = jobID,
                JobType = eFileDirectionType.Export,
                UserID = userID,
                ApplicationID = LoggedInApplication(),
                JobCreatedTime = DateTime.Now,
            };
            return jobID;
        }

        /// <summary>The device's backups: those requested, with the outcome reported for their job, and those the device reported.</summary>
        public cManagerSettingBackupHistoryData[] KmGetManagerSettingBackupHistoryData(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            string deviceID = HistoryQuery.Key(TargetDevice);
            Dictionary<string, cDeviceJobInfo> jobs = store.Table<cDeviceJobInfo>();
            return store.Table<cManagerSettingBackupHistoryData>().Values
                .Where(h => jobs.TryGetValue(h.JobID, out cDeviceJobInfo job) && job.DeviceID == deviceID)
                .Select(h =>
                {
                    cDeviceJobInfo job = DeviceJobAsReported(jobs[h.JobID]);
                    h.JobDoneTime = job.DoneDate;
                    h.Result = job.Result == eResult.NOTSELECTED ? null : job.Result.ToString();
                    return h;
                })
                .Concat(store.Reported<cManagerSettingBackupHistoryData>(deviceID)).ToArray();
        }
    }
}
