/*
 * Runs BRAVOLIXClientUtility against a StandIn service through the life of periodic jobs. The
 * first test creates a center, a device and two jobs, then reads them back by device, by job ID,
 * by device-job search and by a server's schedule window. It then pauses, restarts, cancels and
 * edits a job, and registers an interval schedule. The second test checks that a missing schedule,
 * an out-of-range interval and an overlong job ID each throw BRAVOLIX_ParameterException. Each
 * test builds its own service in a using block and logs in before any job call.
 */
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Periodic (scheduled) device jobs, and cancel/pause/restart of a job.</summary>
    public class PeriodicJobTests
    {
        [Fact]
        public void OperatorSchedulesPausesRestartsAndCancelsAPeriodicJob()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                adk.KmCreateCenterInfo(new clsCenterInfo("C0001", "North"));
                adk.KmCreateDeviceInfo(new clsDeviceInfo("D1", new clsCenterID("C0001"), new clsComServerID("CS1"), new clsCustomerID("CU1"), "P1") { Name = "Copier", SerialNumber = "SN-1" });
                // Device info exists only for D1, yet D2's job is still created and found later.
                // The returned IDs follow request order: ids[0] is D1's daily meter job and ids[1]
                // is D2's weekly monitor job.
                string[] ids = adk.KmCreatePeriodicJob(new[]
                {
                    new clsPeriodicJobInfo("C0001", "D1", enumPeriodicType.Meter, new clsPeriodicDateTime(enumScheduleType.Daily, "02:00")),
                    new clsPeriodicJobInfo("C0001", "D2", enumPeriodicType.Monitor, new clsPeriodicDateTime(enumScheduleType.Weekly, 3, "04:30")),
                });
                var d1 = new clsTargetDevice("C0001", "D1");

                // Assert.Single also proves that D2's job is not returned for D1.
                clsPeriodicJobInfo job = Assert.Single(adk.KmGetPeriodicJobList(d1));
                Assert.Equal(ids[0], job.JobID);
                Assert.Equal(enumPeriodicType.Meter, job.Type);
                Assert.Equal("02:00", job.DateTimes.Time);
                // A Daily schedule shows up as the Daily job type as well.
                Assert.Equal(enumDeviceJobType.Daily, job.JobType);
                // Followed as device jobs, the periodic jobs keep their schedules.
                var followed = Assert.IsType<clsPeriodicJobInfo>(adk.KmGetDeviceJobStatus(ids[0]));
                Assert.Equal(enumScheduleType.Daily, followed.DateTimes.Type);
                // This is a single search condition, so its connector is NOTSELECTED. It matches
                // device jobs whose DeviceID equals D2. The calls below read from 0 with a page
                // size of 10 and no sort.
                var d2Jobs = new[] { new clsDeviceJobInfoSearch(enumConnector.NOTSELECTED, enumDeviceJobInfoField.DeviceID, enumStringSign.Equal, "D2") };
                // Found through the generic device-job search, the entry still comes back as a
                // clsPeriodicJobInfo, not a plain job record.
                var listed = Assert.IsType<clsPeriodicJobInfo>(Assert.Single(adk.KmGetDeviceJobStatusList(d2Jobs, 0, 10, null).Data));
                Assert.Equal(enumPeriodicType.Monitor, listed.Type);
                Assert.Equal(ids[1], Assert.Single(adk.KmGetPeriodicJobListEx29(d2Jobs, 0, 10, null)).JobID);
                // Server CS1's daily schedule between 01:00 and 03:00 holds D1's job.
                var early = new clsPeriodicJobRange { Type = enumScheduleType.Daily, TimeFrom = 1, TimeTo = 3 };
                // D2's job is weekly at 04:30, so Single also shows that it is left out of this
                // daily window.
                Assert.Equal(ids[0], Assert.Single(adk.KmGetPeriodicJobScheduleList("CS1", early)).JobID);

                adk.KmPauseJob(ids[0]);
                Assert.Equal(enumDeviceJobStatus.Pause, adk.KmGetPeriodicJobList(ids[0]).JobStatus);
                adk.KmRestartJob(ids[0]);
                // Restart brings the job back to Standby, the state it had before the pause.
                Assert.Equal(enumDeviceJobStatus.Standby, adk.KmGetPeriodicJobList(ids[0]).JobStatus);

                adk.KmCancelJob(ids[0]);
                // With no jobs left, lookup by device gives null, not an empty array. Lookup by
                // the full ids array skips the cancelled ID and returns only D2's job.
                Assert.Null(adk.KmGetPeriodicJobList(d1));
                Assert.Equal("D2", Assert.Single(adk.KmGetPeriodicJobList(ids)).DeviceID);
                // An edited schedule changes the job's type with it.
                adk.KmOperateDevicePeriodicJobs(new[] { new clsPeriodicJobInfoEx29("C0001", "D2", enumPeriodicType.Monitor, new clsPeriodicDateTime(enumScheduleType.Daily, "05:00"), "CS1", enumCommType.HTTP)
                    { JobID = ids[1], DeviceJobMarkStatus = enumDeviceJobMarkStatus.MarkedForEdit } });
                // D2's job was created weekly. After the edit marked MarkedForEdit, its job type
                // reads Daily.
                Assert.Equal(enumDeviceJobType.Daily, adk.KmGetPeriodicJobList(ids[1]).JobType);
                // A schedule every 2 weeks reads back with its interval.
                string everyOtherWeek = adk.KmCreatePeriodicJob(new[] { new clsPeriodicJobInfo("C0001", "D1", enumPeriodicType.Meter, new clsPeriodicDateTimeEx(enumScheduleType.Weekly, 2, "06:00", 2)) })[0];
                // The last constructor argument, 2, is the Interval. The schedule reads back as
                // the extended clsPeriodicDateTimeEx type, so the interval survives the round
                // trip.
                Assert.Equal(2, Assert.IsType<clsPeriodicDateTimeEx>(adk.KmGetPeriodicJobList(everyOtherWeek).DateTimes).Interval);
            }
        }

        [Fact]
        public void BadJobsAndJobIDsAreRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // No schedule: refused by the job's own creation check.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreatePeriodicJob(new[] { new clsPeriodicJobInfo("C0001", "D1", enumPeriodicType.Meter, null) }));
                // A monthly extended schedule with Interval 7 (outside 1..6): refused by its own range check.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreatePeriodicJob(new[] { new clsPeriodicJobInfo("C0001", "D1", enumPeriodicType.Meter, new clsPeriodicDateTimeEx(enumScheduleType.Monthly, 1, "06:00", 7)) }));
                // A job ID longer than 15 characters.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmPauseJob(new[] { "J1234567890123456" }));
            }
        }
    }
}
