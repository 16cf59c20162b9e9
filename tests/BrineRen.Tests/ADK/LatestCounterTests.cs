/*
 * Reads the newest counters of devices D1 and D2 through the client from a StandIn service seeded
 * with several kinds of counter report. It then checks that an empty device list, a short centre
 * ID and a missing login are refused. Batch calls return one entry per device in the order passed,
 * with null where a device has no report of that kind.
 */
using System;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>The latest counters a device reported.</summary>
    public class LatestCounterTests
    {
        [Fact]
        public void OperatorReadsTheNewestCountersOfDevices()
        {
            using (var service = new StandIn("op:pw"))
            {
                // D1 gets two total counters. Yesterday's 500 is returned over the 400 from 3 days
                // ago, even though 500 was reported first.
                service.Store.Report("D1", new cTotalCounterInfo { ReceivedDate = DateTime.Today.AddDays(-1), TotalCount = 500 });
                service.Store.Report("D1", new cTotalCounterInfo { ReceivedDate = DateTime.Today.AddDays(-3), TotalCount = 400 });
                service.Store.Report("D2", new cTotalCounterInfo { ReceivedDate = DateTime.Today.AddDays(-2), TotalCount = 70 });
                // Only D1 gets this counter under the plain key, and it is what the jam call
                // reads, so D2's slot comes back null.
                service.Store.Report("D1", new cCounterInfo { ReceivedDate = DateTime.Today.AddDays(-1), TotalCount = 9,
                    Data = new[] { new cCounterData { ItemNo = 1, ItemName = "Tray1", Count = 9 } } });
                service.Store.Report("D1", new cPartsCounterInfo { ReceivedDate = DateTime.Today, Data = new[] { new cPartsCounterData { ItemNo = 3, Count = 8 } } });
                // Only D2 has a maintenance counter, which is read back at index 1 as
                // clsMainteCounterInfoEX260.
                service.Store.Report("D2", new cMainteCounterInfoEX260 { ReceivedDate = DateTime.Today, PMCounter = 44, OPCDrumCycleY = 5 });
                // The "Size:" prefix keeps this counter apart from the jam counter under plain
                // "D1".
                service.Store.Report("Size:D1", new cCounterInfo { ReceivedDate = DateTime.Today, TotalCount = 31 });
                service.Store.Report("D2", new cRomVersionHistoryData { UpdateDate = DateTime.Today, Roms = new[] { new cVersionInfo { Name = "Main", Version = "2.0" } } });
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C0001", "D1");
                var d2 = new clsTargetDevice("C0001", "D2");

                Assert.Equal(new[] { 500, 70 }, adk.KmGetLatestTotalCounter(new[] { d1, d2 }).Select(c => c.TotalCount));
                clsCounterInfo[] jams = adk.KmGetLatestJamCounter(new[] { d1, d2 });
                Assert.Equal("Tray1", jams[0].Data.Single().ItemName);
                Assert.Null(jams[1]);

                // One call returns D1's total and jam counters within the last 30 days, together
                // with the device they belong to.
                clsAllLatestCounter all = adk.KmGetAllLatestCounters(d1, new clsDateRange(DateTime.Today.AddDays(-30), DateTime.Today));
                Assert.Equal(500, all.TotalCounter.TotalCount);
                Assert.Equal(9, all.JamCounter.TotalCount);
                Assert.Equal("D1", all.TargetDevice.DeviceID);

                Assert.Equal(8, adk.KmGetLatestPartsCounter(new[] { d1, d2 })[0].Data.Single().Count);
                Assert.Equal(5, ((clsMainteCounterInfoEX260)adk.KmGetLatestMaintenanceCounter(new[] { d1, d2 })[1]).OPCDrumCycleY);
                Assert.Equal("2.0", adk.KmGetLatestRomVersions(new[] { d1, d2 })[1].Roms.Single().Version);
                Assert.Equal(31, adk.KmGetLatestSizeCounter(d1).TotalCount);
            }
        }

        [Fact]
        public void BadDeviceListsAndNoLoginAreRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                var d1 = new clsTargetDevice("C0001", "D1");
                // An empty device array is refused.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetLatestTotalCounter(new clsTargetDevice[0]));
                // A centre ID must have 5 characters.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetLatestJamCounter(new[] { new clsTargetDevice("C1", "D1") }));
                // Without a login, a valid device list gets BRAVOLIX_SecurityExeption, while the
                // two calls above fail on their parameters first.
                Assert.Throws<BRAVOLIX_SecurityExeption>(() => adk.KmGetLatestTotalCounter(new[] { d1 }));
            }
        }
    }
}
