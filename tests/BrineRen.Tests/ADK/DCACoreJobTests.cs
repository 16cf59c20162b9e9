using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Jobs that a DCA runs on its devices.</summary>
    public class DCACoreJobTests
    {
        private static clsDCACoreJob JobFor(string deviceID)
        {
            return new clsDCACoreJob
            {
                TargetType = enumDCADeviceJobTargetType.Device, CenterID = "C0001", DCAID = "A1", DeviceID = deviceID,
                ActionCode = 1, CategoryCode = 2,
            };
        }

        [Fact]
        public void OperatorCreatesPausesAndCancelsADCAJob()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                adk.KmCreateDCAInfo(new clsDCAInfo("A1", new clsCenterID("C0001"), 60, "Agent-1"));

                string[] ids = adk.KmCreateDCACoreJob(new[] { JobFor("D9"), JobFor("D8") });
                var byId = new[] { new clsDCACoreJobInfoSearch(enumConnector.AND, enumDCACoreJobInfoField.JobID, enumStringSign.Equal, ids[0]) };
                Assert.Equal("D9", adk.KmGetDCACoreJob(byId, 0, 10, null).Single().DeviceID);

                Assert.Equal(new[] { ids[0] }, adk.KmOperateDCACoreJob(enumDCADeviceJobOperationType.Pause, new clsTargetDevice("C0001", "D9")));
                Assert.Equal(new[] { ids[1] }, adk.KmGetDCACoreJobDispInfo(null, 0, 10, false, null).Select(j => j.JobID));
                clsDCACoreJobDispInfo paused = adk.KmGetDCACoreJobDispInfo(byId, 0, 10, true, null).Single();
                Assert.Equal((int)enumDeviceJobStatus.Pause, paused.StatusCode);

                // A periodic job is listed apart, marked for the DCA to register.
                clsDCACoreJob periodic = JobFor("D7");
                periodic.JobID = "PJ1";
                Assert.Equal(new[] { "PJ1" }, adk.KmOperateDCAPeriodicJobs(new[] { periodic }));
                Assert.Equal(enumDCADeviceJobMarkStatus.MarkedForRegisting, adk.KmGetDCAPeriodicJobDispInfo(null, 0, 10, null).Single().DCADeviceJobMarkStatus);

                adk.KmOperateDCACoreJob(enumDCADeviceJobOperationType.Cancel, new clsTargetDevice("C0001", "D9"));
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmOperateDCACoreJob(enumDCADeviceJobOperationType.Resume, new clsTargetDevice("C0001", "D9")));
            }
        }

        [Fact]
        public void AJobOnSeveralWeeksKeepsEveryWeek()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                adk.KmCreateDCAInfo(new clsDCAInfo("A1", new clsCenterID("C0001"), 60, "Agent-1"));

                var schedule = new clsPeriodicDateTime(enumScheduleType.DayOfOrderWeek,
                    new[] { new clsDayOfOrderWeek(1, enumWeekDay.Monday), new clsDayOfOrderWeek(3, enumWeekDay.Monday) }, "09:30");
                var job = new clsDCADeviceJobInfo("C0001", "A1", "D9", enumDCADeviceJobTargetType.Device, schedule) { ActionCode = 1 };
                string id = adk.KmCreateDCACoreJob(new clsDCACoreJob[] { job }).Single();

                var byId = new[] { new clsDCACoreJobInfoSearch(enumConnector.AND, enumDCACoreJobInfoField.JobID, enumStringSign.Equal, id) };
                var read = new clsDCADeviceJobInfo { CategoryCode = 10, ModeCode = adk.KmGetDCACoreJob(byId, 0, 10, null).Single().ModeCode };
                Assert.Equal(new[] { 1, 3 }, read.DateTimes.DayOfOrderWeek.Select(d => d.OrderWeek));
            }
        }

        [Fact]
        public void AJobWithoutItsDCAOrDeviceIsRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateDCACoreJob(JobFor("")));
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmCreateDCACoreJob(JobFor("D9")));
            }
        }
    }
}
