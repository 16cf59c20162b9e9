/*
 * Tests fleet statistics. Each device's counters, totals and paper volume are seeded as multiples
 * of a per-device factor, together with offices and device statuses. The tests then check the
 * counts and sums the client returns per centre, product and office.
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
    /// <summary>Fleet statistics.</summary>
    public class StatisticsTests
    {
        [Fact]
        public void OperatorCountsTheFleetOfACentre()
        {
            using (var service = new StandIn("op:pw"))
            {
                // D1, D2: product P1 in centre C0001, office O1; D3: product P2 in centre C0002.
                foreach (var d in new[] { Tuple.Create("D1", "C0001", "P1", 3), Tuple.Create("D2", "C0001", "P1", 2), Tuple.Create("D3", "C0002", "P2", 7) })
                {
                    // The office ID takes the centre's fifth character: "C0001".Substring(4) is
                    // "1", giving O1, and C0002 gives O2.
                    service.Store.Table<cDeviceInfo>()[d.Item1] = new cDeviceInfo
                    {
                        ID = d.Item1, Center = new cCenterID { ID = d.Item2 }, ProductID = d.Item3,
                        ServiceOffice = new cOfficeID { ID = "O" + d.Item2.Substring(4), Type = eOfficeType.ServiceOffice },
                    };
                    // Counter totals are 100 times the factor and tray counts equal the factor, so
                    // D1 reports 300 and 3.
                    service.Store.Report(d.Item1, new cCounterInfo { TotalCount = 100 * d.Item4, Data = new[] { new cCounterData { ItemNo = 1, ItemName = "Tray 1", Count = d.Item4 } } });
                    service.Store.Report(d.Item1, new cTotalCounterInfo { TotalCount = 1000 * d.Item4 });
                    service.Store.Report(d.Item1, new cPaperVolumeStatisticsDevice { Volume = new cPaperVolume { CountBK = 10 * d.Item4 } });
                }
                // Only O1 is given a name, and the jam statistics report it as the office name.
                service.Store.Table<cOfficeInfo>()["O1"] = new cOfficeInfo { ID = "O1", Name = "North" };
                service.Store.Report("D1", new cDeviceStatusEX280 { CenterID = "C0001", DeviceID = "D1", UnderTrouble = 1 });
                service.Store.Report("D2", new cDeviceStatusEX280 { CenterID = "C0001", DeviceID = "D2", UnderWarning = 1 });
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");

                // Centre C0001 holds D1 and D2, both P1, so there is a single row with two
                // devices.
                clsRegisteredDeviceStatistics registered = Assert.Single(adk.KmGetNumberOfRegisteredDevices(new clsCenterID("C0001")));
                Assert.Equal("P1", registered.ProductID);
                Assert.Equal(2, registered.NumDevice);
                Assert.Equal(new[] { "P1:2", "P2:1" }, adk.KmGetNumberOfRegisteredDevices().Select(s => s.ProductID + ":" + s.NumDevice));

                var status = (clsDeviceStatusStatisticsEX280)adk.KmGetNumberOfDeviceStatus(new clsCenterID("C0001"));
                // C0001 has two devices: D1 is under trouble, D2 is under warning, and neither is
                // under maintenance.
                Assert.Equal(new[] { 2, 1, 1, 0 }, new[] { status.NumDevice, status.UnderTrouble, status.UnderWarning, status.UnderMaintenance });
                // O2's only device, D3, has no status report, so its trouble count is 0.
                Assert.Equal(new[] { "O1:2:1", "O2:1:0" }, adk.KmGetNumberOfDevicesStatusByOffice().Select(o => o.OfficeID + ":" + o.NumStatus.NumDevice + ":" + o.NumStatus.UnderTrouble));

                // P1 devices in O1 are D1 and D2. The totals are 300 + 200 = 500 and the tray
                // counts are 3 + 2 = 5.
                clsCounterStatisticsOffice jams = Assert.Single(adk.KmGetAmountOfJamCount("P1", enumOfficeType.ServiceOffice));
                Assert.Equal("North", jams.OfficeName);
                Assert.Equal(2, jams.NumMachine);
                Assert.Equal(500, jams.TotalCount);
                Assert.Equal(5, Assert.Single(jams.Data).Count);
                clsCounterStatistics counts = adk.KmGetAmountOfCountForRatio("P1");
                // The ratio uses total counters, 1000 × 3 + 1000 × 2 = 5000, over the same two
                // machines.
                Assert.Equal(new[] { 2, 5000 }, new[] { counts.NumMachine, counts.TotalCount });
                // The black counts are 30 and 20, which average to 25.
                Assert.Equal(25, Assert.Single(adk.KmGetAverageOfPaperVolumeByOffice("P1", 1, enumOfficeType.ServiceOffice)).Volume.CountBK);
            }
        }

        [Fact]
        public void BadArgumentsAreRefusedBeforeTheCall()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // A twelve-character product ID is refused before the call.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetAmountOfJamCount("P12345678901", enumOfficeType.ServiceOffice));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetNumberOfDeviceStatus(null));
            }
        }
    }
}
