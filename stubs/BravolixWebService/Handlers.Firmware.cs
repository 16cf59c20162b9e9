using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Firmware update (IIS-W / Large IIS-W): the ROM versions devices report
    /// (store.Report(device ID, cIISWRomVersionInfo)), and IIS-W jobs on registered devices, each
    /// kept as its history record (cIISWHistoryDataEX270) that the requests fill in. The Large
    /// IIS-W parameters of a model are master data: the cIISWParameterList of its product ID.
    /// </summary>
    public partial class WebService
    {
        /// <summary>The IIS-W job of an ID; a fault when there is none.</summary>
        private cIISWHistoryDataEX270 FindIISWJob(string iiswJobID)
        {
            if (iiswJobID == null || !store.Table<cIISWHistoryDataEX270>().TryGetValue(iiswJobID, out cIISWHistoryDataEX270 job))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No such IIS-W job: " + iiswJobID);
            }
            return job;
        }

        /// <summary>The latest ROM versions each registered device reported, by the device fields (enumDeviceField) of the conditions.</summary>
        public cIISWRomVersionInfo[] KmGetIISWRomVersionsList(cConditions Conditions)
        {
            LoggedInUser();
            Dictionary<string, cDeviceInfo> devices = store.Table<cDeviceInfo>();
            IEnumerable<cIISWRomVersionInfo> latest = devices.Keys
                .Select(id => store.Reported<cIISWRomVersionInfo>(id).LastOrDefault()).Where(r => r != null);
            return Page(Select(latest, Conditions.Search, Conditions.Sorts, (r, field) => DeviceField(devices[r.TargetDevice.DeviceID], field)),
                Conditions.StartIndex, Conditions.Num);
        }

        public string KmCreateIISJob(cTargetDevice TargetDevice)
        {
            return KmCreateIISJobEX282(TargetDevice, false, false);
        }

        public string KmCreateIISJobEX270(cTargetDevice TargetDevice, bool DivideModeSW)
        {
            return KmCreateIISJobEX282(TargetDevice, DivideModeSW, false);
        }

        public string KmCreateIISJobEX282(cTargetDevice TargetDevice, bool DivideModeSW, bool IsRollbackJob)
        {
            LoggedInUser();
            if (FindDevice(TargetDevice) == null)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No such device: " + TargetDevice.DeviceID);
            }
            var job = new cIISWHistoryDataEX270
            {
                TargetDevice = TargetDevice,
                IISWJobID = store.NewId(IsRollbackJob ? "IISWRB" : "IISW"),
                JobCreatedTime = DateTime.Now,
                IsDivideMode = DivideModeSW,
            };
            store.Table<cIISWHistoryDataEX270>()[job.IISWJobID] = job;
            return job.IISWJobID;
        }

        public string KmReqIISWFWDownload(string IISWJobID, string FWFileName)
        {
            LoggedInUser();
            cIISWHistoryDataEX270 job = FindIISWJob(IISWJobID);
            job.DLStartDate = DateTime.Now;
            job.ReqDownloadJobResult = eResult.OK;
            return IISWJobID;
        }

        /// <summary>Records the ROMs to update, each with the version the device last reported for it.</summary>
        public string KmReqIISWExecutionEX270(string IISWJobID, cIISWUpdateInfo UpdateInfo, bool ImmediatelyFlag)
        {
            LoggedInUser();
            cIISWHistoryDataEX270 job = FindIISWJob(IISWJobID);
            cIISWRomInfo[] roms = store.Reported<cIISWRomVersionInfo>(job.TargetDevice.DeviceID).LastOrDefault()?.Roms ?? new cIISWRomInfo[0];
            job.IISWType = UpdateInfo.Type;
            job.RomVersions = (UpdateInfo.TGInfo ?? new cIISWTGInfo[0]).Select(tg => new cIISWVersionInfo
            {
                RomID = tg.RomID,
                FileName = tg.FileName,
                OldVersion = roms.FirstOrDefault(r => r.RomID == tg.RomID)?.Version,
            }).ToArray();
            if (ImmediatelyFlag)
            {
                job.UpdateStartDate = DateTime.Now;
            }
            return IISWJobID;
        }

        public string KmReqIISWExecutionTime(string IISWJobID, DateTime ExecutionTime, bool Enable)
        {
            LoggedInUser();
            FindIISWJob(IISWJobID).IISWReserveExecutionTime = Enable ? ExecutionTime : DateTime.MinValue;
            return IISWJobID;
        }

        public cIISWHistoryData[] KmGetIISWExecutionHistoryData2Ex270(string IISWJobID)
        {
            LoggedInUser();
            return store.Table<cIISWHistoryDataEX270>().TryGetValue(IISWJobID, out cIISWHistoryDataEX270 job)
                ? new cIISWHistoryData[] { job }
                : new cIISWHistoryData[0];
        }

        /// <summary>Stops the download and the update of each job, which is then done.</summary>
        public void KmCancelIISWJob(string[] IISWJobIDs)
        {
            LoggedInUser();
            foreach (cIISWHistoryDataEX270 job in (IISWJobIDs ?? new string[0]).Select(FindIISWJob).ToList())
            {
                job.DownloadWasCanceled = true;
                job.UpdateWasCanceled = true;
                job.JobDoneTime = DateTime.Now;
            }
        }

        /// <summary>The request without the flag runs the update at once, as the flag asks of KmReqIISWExecutionEX270.</summary>
        public string KmReqIISWExecution(string IISWJobID, cIISWUpdateInfo UpdateInfo)
        {
            return KmReqIISWExecutionEX270(IISWJobID, UpdateInfo, true);
        }

        public string KmReqStopIISWJob(string IISWJobID)
        {
            LoggedInUser();
            cIISWHistoryDataEX270 job = FindIISWJob(IISWJobID);
            job.ReqStopJobResult = eResult.OK;
            job.JobDoneTime = DateTime.Now;
            return IISWJobID;
        }

        /// <summary>Keeps the PrintGuard server in the job; the job ID as its one delivery.</summary>
        public string[] KmReqIISWPGServerSetting(string IISWJobID, cPGServerInfo ServerInfo)
        {
            LoggedInUser();
            cIISWHistoryDataEX270 job = FindIISWJob(IISWJobID);
            job.PGServerPath = ServerInfo.PGServerPath;
            job.PGServerUser = ServerInfo.UserID;
            job.PGServerPass = ServerInfo.Password;
            return new[] { IISWJobID };
        }

        /// <summary>The device's IIS-W jobs created in the range; sort fields as enumIISWHistoryField numbers them.</summary>
        public cIISWHistoryData[] KmGetIISWExecutionHistoryDataEX270(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            string deviceID = HistoryQuery.Key(TargetDevice);
            return HistoryQuery.Apply(store.Table<cIISWHistoryDataEX270>().Values.Where(j => HistoryQuery.Key(j.TargetDevice) == deviceID).Cast<cIISWHistoryData>(),
                Conditions, j => j.JobCreatedTime, j => j.IISWJobID, j => j.TargetDevice.CenterID, j => j.TargetDevice.DeviceID, j => j.JobCreatedTime);
        }

        /// <summary>The version the device's job updated from (the old version of its first ROM), to roll back to; null before the job has ROMs.</summary>
        public string KmGetRollbackRomVersion(cTargetDevice TargetDevice, string IISWJobId)
        {
            LoggedInUser();
            cIISWHistoryDataEX270 job = FindIISWJob(IISWJobId);
            if (HistoryQuery.Key(job.TargetDevice) != HistoryQuery.Key(TargetDevice))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "IIS-W job " + IISWJobId + " is not the device's.");
            }
            return job.RomVersions?.FirstOrDefault()?.OldVersion;
        }

        /// <summary>The model's parameters, the page Conditions asks for (all without conditions); none for an unknown model.</summary>
        public cIISWParameterList[] KmGetIISWParameterList(string ProductID, cConditions Conditions)
        {
            LoggedInUser();
            if (!store.Table<cIISWParameterList>().TryGetValue(ProductID, out cIISWParameterList list))
            {
                return new cIISWParameterList[0];
            }
            List<cIISWParameterInfo> parameters = (list.Parameters ?? new cIISWParameterInfo[0]).ToList();
            return new[]
            {
                new cIISWParameterList
                {
                    ProductID = ProductID,
                    Parameters = Conditions == null ? parameters.ToArray() : Page(parameters, Conditions.StartIndex, Conditions.Num),
                },
            };
        }
    }
}
