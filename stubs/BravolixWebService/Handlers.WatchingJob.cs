using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Auto-notification jobs, kept in the table of cAutoNotificationJobInfo as the EX261 form
    /// (a job created without reminder settings gets the EX261 defaults), daily jam and parts
    /// watching jobs in their tables. Cancel, pause and restart are the shared job controls
    /// (Handlers.PeriodicJob.cs). PdM score limits are kept by device ID (or ERP ID). The ORU
    /// parts thresholds are what the device reported (cORUPartsThresholdInfo), the newest per parts number.
    /// </summary>
    public partial class WebService
    {
        public string[] KmCreateAutoNotificationJob(cAutoNotificationJobInfo[] Jobs)
        {
            return KmCreateAutoNotificationJobEX261(Jobs.Select(job =>
            {
                var ex261 = new cAutoNotificationJobInfoEX261();
                foreach (var property in typeof(cAutoNotificationJobInfo).GetProperties())
                {
                    property.SetValue(ex261, property.GetValue(job));
                }
                return ex261;
            }).ToArray());
        }

        public string[] KmCreateAutoNotificationJobEX261(cAutoNotificationJobInfoEX261[] Jobs)
        {
            string userID = LoggedInUser();
            foreach (cAutoNotificationJobInfoEX261 job in Jobs)
            {
                job.JobID = store.NewId("AN");
                job.JobType = eEventJobType.AutoNotification;
                job.JobStatus = eEventJobStatus.Pending;
                job.CreatedTime = DateTime.Now;
                job.CreateUserID = new cUserID { ID = userID };
                store.Table<cAutoNotificationJobInfo>()[job.JobID] = job;
            }
            return Jobs.Select(j => j.JobID).ToArray();
        }

        /// <summary>Jobs by the job-list conditions: field 1 device ID, 2 job ID, 3 centre ID.</summary>
        public cAutoNotificationJobInfoEX261[] KmGetAutoNotificationJobListEX261(cConditions Conditions)
        {
            LoggedInUser();
            return Page(Select(store.Table<cAutoNotificationJobInfo>().Values.Cast<cAutoNotificationJobInfoEX261>(), Conditions.Search, Conditions.Sorts,
                (j, field) => field == 1 ? j.DeviceID : field == 2 ? j.JobID : field == 3 ? j.CenterID : null),
                Conditions.StartIndex, Conditions.Num);
        }

        public cAutoNotificationJobInfo[] KmGetAutoNotificationJobList(cConditions Conditions)
        {
            return KmGetAutoNotificationJobListEX261(Conditions);
        }

        public string[] KmCreateDailyJamWatchingJob(cDailyJamWatchingJobInfo[] Jobs)
        {
            string userID = LoggedInUser();
            foreach (cDailyJamWatchingJobInfo job in Jobs)
            {
                job.JobID = store.NewId("JW");
                job.JobType = eEventJobType.DailyJamWatching;
                job.JobStatus = eEventJobStatus.Pending;
                job.CreatedTime = DateTime.Now;
                job.CreateUserID = new cUserID { ID = userID };
                store.Table<cDailyJamWatchingJobInfo>()[job.JobID] = job;
            }
            return Jobs.Select(j => j.JobID).ToArray();
        }

        /// <summary>Jobs by the job-list conditions: field 1 device ID, 2 job ID, 3 centre ID.</summary>
        public cDailyJamWatchingJobInfo[] KmGetDailyJamWatchingJobList(cConditions Conditions)
        {
            LoggedInUser();
            return Page(Select(store.Table<cDailyJamWatchingJobInfo>().Values, Conditions.Search, Conditions.Sorts,
                (j, field) => field == 1 ? j.DeviceID : field == 2 ? j.JobID : field == 3 ? j.CenterID : null),
                Conditions.StartIndex, Conditions.Num);
        }

        public string[] KmCreatePartsWatchingJob(cPartsWatchingJobInfo[] Jobs)
        {
            string userID = LoggedInUser();
            foreach (cPartsWatchingJobInfo job in Jobs)
            {
                job.JobID = store.NewId("PW");
                job.JobType = eEventJobType.PartsWatching;
                job.JobStatus = eEventJobStatus.Pending;
                job.CreatedTime = DateTime.Now;
                job.CreateUserID = new cUserID { ID = userID };
                store.Table<cPartsWatchingJobInfo>()[job.JobID] = job;
            }
            return Jobs.Select(j => j.JobID).ToArray();
        }

        /// <summary>Jobs by the job-list conditions: field 1 device ID, 2 job ID, 3 centre ID.</summary>
        public cPartsWatchingJobInfo[] KmGetPartsWatchingJobList(cConditions Conditions)
        {
            LoggedInUser();
            return Page(Select(store.Table<cPartsWatchingJobInfo>().Values, Conditions.Search, Conditions.Sorts,
                (j, field) => field == 1 ? j.DeviceID : field == 2 ? j.JobID : field == 3 ? j.CenterID : null),
                Conditions.StartIndex, Conditions.Num);
        }

        /// <summary>Sets the device's limits; a limit replaces the one of the same parts code.</summary>
        public void KmCreatePdMScoreWatchingLimitData(cTargetDevice TargetDevice, cPdMScoreWatchingLimitDataInfo[] LimitData)
        {
            LoggedInUser();
            Dictionary<string, cPdMScoreWatchingLimitDataInfo[]> limits = store.Table<cPdMScoreWatchingLimitDataInfo[]>();
            string key = HistoryQuery.Key(TargetDevice);
            limits.TryGetValue(key, out cPdMScoreWatchingLimitDataInfo[] known);
            limits[key] = (known ?? new cPdMScoreWatchingLimitDataInfo[0])
                .Where(k => LimitData.All(l => l.PdMPartsCode != k.PdMPartsCode)).Concat(LimitData).ToArray();
        }

        public cPdMScoreWatchingLimitDataInfo[] KmGetPdMScoreWatchingLimitDataList(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            store.Table<cPdMScoreWatchingLimitDataInfo[]>().TryGetValue(HistoryQuery.Key(TargetDevice), out cPdMScoreWatchingLimitDataInfo[] limits);
            return limits;
        }

        public void KmDeletePdMScoreWatchingLimitData(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            store.Table<cPdMScoreWatchingLimitDataInfo[]>().Remove(HistoryQuery.Key(TargetDevice));
        }

        public cORUPartsThresholdInfo[] KmGetORUPartsThresholdInfo(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<cORUPartsThresholdInfo>(HistoryQuery.Key(TargetDevice))
                .GroupBy(t => t.PartsNo).Select(g => g.Last()).ToArray();
        }
    }
}
