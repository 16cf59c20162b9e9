/*
 * Follows a device data request from creation to completion against a StandIn service. The client
 * requests counter reads and finds the pending job by device and job type. The test then reports
 * the device's answer into the store and checks the job result and the new total counter. Job IDs
 * returned by the request calls key every later status call, so the report must use the same ID.
 * The second test covers the request shapes the client refuses and an unknown job ID.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Request device data now and follow the device job.</summary>
    public class DeviceJobTests
    {
        [Fact]
        public void OperatorRequestsCountersAndFollowsTheJobUntilTheDeviceAnswers()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C0001", "D1");
                Assert.NotNull(adk.KmReqInitConnection(d1));
                // There is one job ID per device, in the order the devices were passed, so ids[0]
                // belongs to D1.
                string[] ids = adk.KmReqDeviceData(new[] { d1, new clsTargetDevice("C0001", "D2") }, new[] { "counter/total" });
                Assert.Equal(2, ids.Length);

                // The first condition takes NOTSELECTED as its connector. The second joins it with
                // AND and compares the job type as a number.
                var d1Reads = new[]
                {
                    new clsDeviceJobInfoSearch(enumConnector.NOTSELECTED, enumDeviceJobInfoField.DeviceID, enumStringSign.Equal, "D1"),
                    new clsDeviceJobInfoSearch(enumConnector.AND, enumDeviceJobInfoField.JobType, enumNumberSign.Equal, (int)enumDeviceJobType.QuickREAD),
                };
                // Assert.Single requires exactly one QuickREAD job for D1, which ties the request
                // above to that job type.
                clsDeviceJobInfo pending = Assert.Single(adk.KmGetDeviceJobStatusList(d1Reads, 0, 10, false, true, null).Data);
                Assert.Equal(ids[0], pending.JobID);
                Assert.Equal(enumDeviceJobStatus.Pending, pending.JobStatus);
                Assert.Equal("counter/total", pending.Command);

                // The device answers: the job is done and its total counter is in.
                service.Store.Report(ids[0], new cDeviceJobInfo { Result = eResult.OK, DoneDate = DateTime.Now });
                service.Store.Report("D1", new cTotalCounterInfo { ReceivedDate = DateTime.Now, TotalCount = 1234 });
                clsDeviceJobInfo done = adk.KmGetDeviceJobStatus(ids[0]);
                Assert.Equal(enumResult.OK, done.Result);
                // The test only checks that the status left Pending, not which status it became.
                Assert.NotEqual(enumDeviceJobStatus.Pending, done.JobStatus);
                Assert.Equal(1234, adk.KmGetLatestTotalCounter(d1).TotalCount);

                // A request made through the DCA is also recorded as a QuickREAD job.
                string viaDCA = adk.KmReqDCADeviceData(d1, new[] { "counter/total" });
                Assert.Equal(enumDeviceJobType.QuickREAD, adk.KmGetDeviceJobStatus(viaDCA).JobType);
            }
        }

        [Fact]
        public void BadRequestsAndUnknownJobsAreRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // An empty device array is refused.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmReqDeviceData(new clsTargetDevice[0], new[] { "counter/total" }));
                // A count of 1001 is refused for job status lists too.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetDeviceJobStatusList(null, 0, 1001, null));
                // A block command must name the table its results go to.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmReqDCADeviceData(new clsTargetDevice("C0001", "D1"), new clsBlockCommand(new[] { "counter/total" }, enumStoreTable.NOTSELECTED)));
                // The service has no such job, so fewer records come back than IDs were asked for.
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmGetDeviceJobStatus("DJ999999"));
            }
        }
    }
}
