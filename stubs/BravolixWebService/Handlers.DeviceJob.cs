using System;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Requests to devices: each becomes a device job (table of cDeviceJobInfo) that starts
    /// Pending. How far a device got with a job is what it reports: the newest cDeviceJobInfo
    /// reported under the job's ID gives the job's status, result, message and times. The job
    /// status lists hold the periodic jobs too.
    /// </summary>
    public partial class WebService
    {
        public string[] KmReqDeviceData(cTargetDevice[] TargetDevices, cBlockCommand Commands)
        {
            return TargetDevices.Select(d => NewDeviceJob(d, eDeviceJobType.QuickREAD, string.Join(",", Commands.Command))).ToArray();
        }

        /// <summary>A read that the DCA managing the device carries out: a QuickREAD device job like KmReqDeviceData's.</summary>
        public string KmReqDCADeviceData(cTargetDevice TargetDevice, cBlockCommand Commands)
        {
            return NewDeviceJob(TargetDevice, eDeviceJobType.QuickREAD, string.Join(",", Commands.Command));
        }

        public string[] KmReqInitConnection(cTargetDevice[] TargetDevices)
        {
            return TargetDevices.Select(d => NewDeviceJob(d, eDeviceJobType.Setup, null)).ToArray();
        }

        public cDeviceJobInfoList KmGetDeviceJobStatus(cConditions Conditions)
        {
            LoggedInUser();
            var jobs = store.Table<cDeviceJobInfo>().Values.Select(DeviceJobAsReported).Concat(store.Table<cPeriodicJobInfo>().Values);
            var hits = Select(jobs, Conditions.Search, Conditions.Sorts, DeviceJobField);
            cDeviceJobInfo[] page = Page(hits, Conditions.StartIndex, Conditions.Num);
            return new cDeviceJobInfoList { Data = page, NumHit = hits.Count, NumGet = page.Length };
        }

        public cDeviceJobInfoList KmGetDeviceJobStatusByACL(cConditions Conditions, bool FlgACLActive)
        {
            return KmGetDeviceJobStatus(Conditions);
        }

        public cDeviceJobInfoList KmGetDeviceJobStatusByACLWithShowInactive(cConditions Conditions, bool FlgACLActive)
        {
            return KmGetDeviceJobStatus(Conditions);
        }

        /// <summary>Stores a new Pending job of the given type for the device and gives its ID.</summary>
        private string NewDeviceJob(cTargetDevice device, eDeviceJobType type, string command)
        {
            string userID = LoggedInUser();
            var job = new cDeviceJobInfo
            {
                JobID = store.NewId("DJ"),
                CenterID = device.CenterID,
                DeviceID = HistoryQuery.Key(device),
                JobType = type,
                JobStatus = eDeviceJobStatus.Pending,
                Command = command,
                CreatedDate = DateTime.Now,
                UpdateData = DateTime.Now,
                CreateUserID = new cUserID { ID = userID },
            };
            store.Table<cDeviceJobInfo>()[job.JobID] = job;
            return job.JobID;
        }

        /// <summary>The job with the status, result, message and times of the newest report for it.</summary>
        private cDeviceJobInfo DeviceJobAsReported(cDeviceJobInfo job)
        {
            cDeviceJobInfo report = store.Reported<cDeviceJobInfo>(job.JobID).LastOrDefault();
            if (report != null)
            {
                job.JobStatus = report.JobStatus;
                job.Result = report.Result;
                job.Message = report.Message;
                job.StartDate = report.StartDate;
                job.DoneDate = report.DoneDate;
            }
            return job;
        }

        /// <summary>The device job fields by the index of enumDeviceJobInfoField.</summary>
        private static object DeviceJobField(cDeviceJobInfo j, int field)
        {
            switch (field)
            {
                case 1: return j.DeviceID;
                case 2: return j.JobID;
                case 3: return j.Name;
                case 4: return j.JobType;
                case 5: return j.JobStatus;
                case 6: return j.Result;
                case 9: return j.CreatedDate;
                case 10: return j.UpdateData;
                case 11: return j.StartDate;
                case 12: return j.DoneDate;
                case 15: return j.CenterID;
                default: return null;
            }
        }
    }
}
