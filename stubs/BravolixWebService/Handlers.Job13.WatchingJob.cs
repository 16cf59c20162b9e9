using System;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Auto-notification jobs, kept in the table of cAutoNotificationJobInfo as the EX261 form
    /// (a job created without reminder settings gets the EX261 defaults). Cancel, pause and
    /// restart are the shared job controls (Handlers.Job12.PeriodicJob.cs).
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
    }
}
