/*
 * Covers creating, reading and cancelling watching and auto-notification jobs for one device
 * through the ADK client. The first test creates two notification jobs, a daily-jam job, a parts
 * watching job and PdM score limits. It reads each back by device or by job ID, then cancels the
 * four jobs with one call and checks that the device lists come back null. The second test checks
 * argument refusals.
 */
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Watching and auto-notification jobs.</summary>
    public class WatchingJobTests
    {
        [Fact]
        public void OperatorSetsUpAndCancelsAutoNotifications()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // A plain job and an EX261 job with reminders are created together. The returned
                // IDs follow the order of the inputs, and the list by device is checked against
                // that order.
                string[] ids = adk.KmCreateAutoNotificationJob(new clsAutoNotificationJobInfo[]
                {
                    new clsAutoNotificationJobInfo("C0001", "D1", enumAutoNotifyType.TroubleCall, new[] { "se@example.com" }, "Trouble"),
                    new clsAutoNotificationJobInfoEX261("C0001", "D1", enumAutoNotifyType.TroubleRecover, new[] { "se@example.com", "lead@example.com" }, "Recovered",
                        enumRemindType.Every1day, 3),
                });
                var d1 = new clsTargetDevice("C0001", "D1");

                clsAutoNotificationJobInfo[] jobs = adk.KmGetAutoNotificationJobList(d1);
                Assert.Equal(ids, jobs.Select(j => j.JobID));
                Assert.Equal(enumAutoNotifyType.TroubleCall, jobs[0].EventType);
                Assert.Equal(new[] { "se@example.com", "lead@example.com" }, jobs[1].To);
                // The list by job IDs keeps the reminder settings of the EX261 job.
                var recover = (clsAutoNotificationJobInfoEX261)adk.KmGetAutoNotificationJobList(new[] { ids[1] })[0];
                Assert.Equal(enumRemindType.Every1day, recover.RemindType);
                Assert.Equal(3, recover.MaxRemindCount);

                string jam = adk.KmCreateDailyJamWatchingJob(new clsDailyJamWatchingJobInfo("C0001", "D1", new[] { new clsCounterThreshold(1, 50) }));
                string parts = adk.KmCreatePartsWatchingJob(new clsPartsWatchingJobInfo("C0001", "D1", new[] { new clsCounterThreshold(2, 9000) }));
                Assert.Equal(jam, adk.KmGetDailyJamWatchingJobList(d1).Single().JobID);
                // The parts job's threshold value reads back from the device list as it was given.
                Assert.Equal(9000, adk.KmGetPartsWatchingJobList(d1).Single().Thresholds[0].Value);
                adk.KmCreatePdMScoreWatchingLimitData(d1, new[] { new clsPdMScoreWatchingLimitDataInfo { PdMPartsCode = "DRUM1", Threshold1 = 0.8 } });
                Assert.Equal(0.8, adk.KmGetPdMScoreWatchingLimitDataList(d1).Single().Threshold1);

                // The PdM limit data is not a job and is not part of the cancel.
                adk.KmCancelJob(ids.Concat(new[] { jam, parts }).ToArray());
                // With no jobs left, the list calls return null rather than an empty array.
                Assert.Null(adk.KmGetAutoNotificationJobList(d1));
                Assert.Null(adk.KmGetPartsWatchingJobList(d1));
            }
        }

        [Fact]
        public void NoJobsOrAJobWithoutRecipientsIsRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // An empty job array and a job whose recipient list is null are both refused with
                // a parameter exception.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateAutoNotificationJob(new clsAutoNotificationJobInfo[0]));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateAutoNotificationJob(new[]
                {
                    new clsAutoNotificationJobInfo("C0001", "D1", enumAutoNotifyType.TroubleCall, null, "x"),
                }));
                // A watching job needs its device.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateDailyJamWatchingJob(new clsDailyJamWatchingJobInfo("C0001", null, new[] { new clsCounterThreshold(1, 50) })));
                // A null device ID is refused for parts watching jobs, just as it is for daily-jam
                // jobs.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreatePartsWatchingJob(new clsPartsWatchingJobInfo("C0001", null, new[] { new clsCounterThreshold(2, 9000) })));
            }
        }
    }
}
