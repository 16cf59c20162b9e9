using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Periodic (scheduled) device jobs, kept in the table of cPeriodicJobInfo, and the controls
    /// that every scheduled job shares: cancel, pause and restart. A job is found by its ID in the
    /// tables of periodic, device and watching/notification jobs.
    /// </summary>
    public partial class WebService
    {
        public string[] KmCreatePeriodicJob(cPeriodicJobInfo[] Jobs)
        {
            string userID = LoggedInUser();
            foreach (cPeriodicJobInfo job in Jobs)
            {
                job.JobID = store.NewId("PJ");
                job.JobType = PeriodicJobType(job.DateTimes);
                job.JobStatus = eDeviceJobStatus.Standby;
                job.CreatedDate = job.UpdateData = DateTime.Now;
                job.CreateUserID = new cUserID { ID = userID };
                store.Table<cPeriodicJobInfo>()[job.JobID] = job;
            }
            return Jobs.Select(j => j.JobID).ToArray();
        }

        /// <summary>Jobs by the job-list conditions: field 1 device ID, 2 job ID, 3 centre ID.</summary>
        public cPeriodicJobInfo[] KmGetPeriodicJobListEX250(cConditions Conditions)
        {
            LoggedInUser();
            return Page(Select(store.Table<cPeriodicJobInfo>().Values, Conditions.Search, Conditions.Sorts,
                (j, field) => field == 1 ? j.DeviceID : field == 2 ? j.JobID : field == 3 ? j.CenterID : null),
                Conditions.StartIndex, Conditions.Num);
        }

        /// <summary>Jobs by the device-job conditions (fields by enumDeviceJobInfoField), with their device's server and protocol.</summary>
        public cPeriodicJobInfoEx29[] KmGetPeriodicJobListEx29(cConditions Conditions)
        {
            LoggedInUser();
            return Page(Select(store.Table<cPeriodicJobInfo>().Values, Conditions.Search, Conditions.Sorts,
                (j, field) => field == 13 ? PeriodicJobDevice(j)?.ComServer?.ID : DeviceJobField(j, field)),
                Conditions.StartIndex, Conditions.Num).Select(j => PeriodicJobRow(j, new cPeriodicJobInfoEx29())).ToArray();
        }

        /// <summary>
        /// The schedules of the jobs of the devices on the servers the conditions name (fields by
        /// enumDeviceJobInfoSearchField: 4 server ID, 5 time "hh:mm", 6 job type). The day of a
        /// weekly or monthly schedule (field 7) is not searched.
        /// </summary>
        public cPeriodicJobInfoEx[] KmGetPeriodicJobScheduleList(cConditions Conditions)
        {
            LoggedInUser();
            return Page(Select(store.Table<cPeriodicJobInfo>().Values, Conditions.Search, Conditions.Sorts,
                (j, field) => field == 4 ? PeriodicJobDevice(j)?.ComServer?.ID : field == 5 ? j.DateTimes?.Time : field == 6 ? (object)j.JobType : null),
                Conditions.StartIndex, Conditions.Num).Select(j => PeriodicJobRow(j, new cPeriodicJobInfoEx())).ToArray();
        }

        /// <summary>Registers, edits or deletes each job as its DeviceJobMarkStatus says; the jobs' IDs.</summary>
        public string[] KmOperateDevicePeriodicJobs(cPeriodicJobInfoEx29[] Jobs)
        {
            LoggedInUser();
            Dictionary<string, cPeriodicJobInfo> table = store.Table<cPeriodicJobInfo>();
            return Jobs.Select(job =>
            {
                switch (job.DeviceJobMarkStatus)
                {
                    case eDeviceJobMarkStatus.MarkedForRegisting:
                        return KmCreatePeriodicJob(new[] { CopyFields(job, new cPeriodicJobInfo()) })[0];
                    case eDeviceJobMarkStatus.MarkedForEdit:
                        cPeriodicJobInfo known = Find(table, job.JobID);
                        known.Name = job.Name;
                        known.Command = job.Command;
                        known.Type = job.Type;
                        known.DateTimes = job.DateTimes;
                        known.JobType = PeriodicJobType(job.DateTimes);
                        known.UpdateData = DateTime.Now;
                        return job.JobID;
                    case eDeviceJobMarkStatus.MarkedForDelete:
                        table.Remove(Find(table, job.JobID).JobID);
                        return job.JobID;
                    default:
                        throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "Job " + job.JobID + " is not marked.");
                }
            }).ToArray();
        }

        /// <summary>The device job type of a schedule: the schedule types after NOTSELECTED are the periodic device job types from Daily on.</summary>
        private static eDeviceJobType PeriodicJobType(cPeriodicDateTime schedule)
        {
            return eDeviceJobType.Daily + ((int)schedule.Type - (int)eScheduleType.Daily);
        }

        public void KmCancelJob(string[] JobID)
        {
            LoggedInUser();
            foreach (string id in JobID)
            {
                JobTable(id).Remove(id);
            }
        }

        public void KmPauseJob(string[] JobID)
        {
            LoggedInUser();
            foreach (string id in JobID)
            {
                SetJobStatus(JobTable(id)[id], eDeviceJobStatus.Pause, eEventJobStatus.Pause);
            }
        }

        public void KmRestartJob(string[] JobID)
        {
            LoggedInUser();
            foreach (string id in JobID)
            {
                SetJobStatus(JobTable(id)[id], eDeviceJobStatus.Standby, eEventJobStatus.Pending);
            }
        }

        /// <summary>The registered device of a periodic job; null when there is none.</summary>
        private cDeviceInfo PeriodicJobDevice(cPeriodicJobInfo job)
        {
            return FindDevice(new cTargetDevice { CenterID = job.CenterID, DeviceID = job.DeviceID });
        }

        /// <summary>The job's fields and its device's server ID and protocol, in the row.</summary>
        private T PeriodicJobRow<T>(cPeriodicJobInfo job, T row)
        {
            cDeviceInfo device = PeriodicJobDevice(job);
            return CopyFields(new { ComServerID = device?.ComServer?.ID, Protocol = device?.CommType ?? eCommType.NOTSELECTED }, CopyFields(job, row));
        }

        /// <summary>The table that holds the job of the given ID; a fault when there is none.</summary>
        private IDictionary JobTable(string jobID)
        {
            IDictionary[] tables =
            {
                store.Table<cPeriodicJobInfo>(), store.Table<cDeviceJobInfo>(), store.Table<cAutoNotificationJobInfo>(),
                store.Table<cPartsWatchingJobInfo>(), store.Table<cDailyJamWatchingJobInfo>(),
            };
            IDictionary table = tables.FirstOrDefault(t => t.Contains(jobID));
            if (table == null)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No job " + jobID + ".");
            }
            return table;
        }

        private static void SetJobStatus(object job, eDeviceJobStatus deviceJobStatus, eEventJobStatus eventJobStatus)
        {
            switch (job)
            {
                case cDeviceJobInfo j: j.JobStatus = deviceJobStatus; break;
                case cAutoNotificationJobInfo j: j.JobStatus = eventJobStatus; break;
                case cPartsWatchingJobInfo j: j.JobStatus = eventJobStatus; break;
                case cDailyJamWatchingJobInfo j: j.JobStatus = eventJobStatus; break;
            }
        }
    }
}
