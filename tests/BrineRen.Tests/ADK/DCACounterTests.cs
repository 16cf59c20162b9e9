/*
 * Checks that the client reads DCA-collected counters and ROM versions of one device from a
 * StandIn service, and that bad arguments are refused. The first test seeds reports with
 * Store.Report under keys such as "DCA:D9" before it builds the client. It then logs in, calls
 * each DCA read and compares the counts and codes with what was seeded. The second test never logs
 * in and still expects parameter errors.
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
    /// <summary>Counters and ROM versions that a DCA collected.</summary>
    public class DCACounterTests
    {
        [Fact]
        public void OperatorReadsWhatTheDCACollectedFromADevice()
        {
            using (var service = new StandIn("op:pw"))
            {
                // Two total counters under "DCA:D9", 20 and 2 days old. The newer one, 700, is
                // what the latest-counter call must return.
                service.Store.Report("DCA:D9", new cTotalCounterInfo { ReceivedDate = DateTime.Today.AddDays(-20), TotalCount = 500 });
                service.Store.Report("DCA:D9", new cTotalCounterInfo { ReceivedDate = DateTime.Today.AddDays(-2), TotalCount = 700 });
                // This report sits under plain "D9" with a newer date and a larger count. The DCA
                // calls must not return 9999, so the "DCA:" key prefix keeps DCA data apart from
                // the device's own.
                service.Store.Report("D9", new cTotalCounterInfo { ReceivedDate = DateTime.Today.AddDays(-1), TotalCount = 9999 });
                // A single parts-consume report feeds both the toner call and the parts-consume
                // call, which each read 66 from it.
                service.Store.Report("DCA:D9", new cPartsConsumeRatioHistoryDataEX2100 { RetrieveTime = DateTime.Today, TotalCount = 66, Unit = eCounterUnit.Inches });
                service.Store.Report("DCA:D9", new cDCARomVersionHistoryData { DCADate = DateTime.Today.AddDays(-30), Roms = new[] { new cDCAVersionInfo { Name = "App", Code = "1.0" } } });
                service.Store.Report("DCA:D9", new cDCARomVersionHistoryData { DCADate = DateTime.Today.AddDays(-3), Roms = new[] { new cDCAVersionInfo { Name = "App", Code = "1.1" } } });
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d9 = new clsTargetDevice("C0001", "D9");
                var lastMonth = new clsDateRange(DateTime.Today.AddMonths(-1), DateTime.Today);
                // Sorting by received date, descending, is what puts 700 before 500 in the
                // assertion below.
                var newestFirst = new[] { new clsCounterInfoSort(enumCounterInfoField.ReceivedDate, enumOrder.Desc) };

                clsTotalCounterInfo latest = adk.KmGetLatestDCATotalCounterData(new[] { d9 }, true)[0];
                // Start 0 and count 100 cover the whole month, and both DCA counters fall inside
                // it. The 9999 report under "D9" is not among the results.
                clsTotalCounterInfo[] past = adk.KmGetPastDCATotalCounterData(d9, lastMonth, 0, 100, newestFirst);
                Assert.Equal(700, latest.TotalCount);
                Assert.Equal(new[] { 700, 500 }, past.Select(c => c.TotalCount));
                Assert.Equal(66, adk.KmGetLatestDCATonerCounterData(new[] { d9 })[0].TotalCount);
                Assert.Equal(66, adk.KmGetLatestDCAPartsConsumeCounterData(d9).TotalCount);

                clsDCARomVersionHistoryData[] roms = adk.KmGetDCAPastRomVersions(d9, lastMonth, 0, 100,
                    new[] { new clsDCARomVersionHistorySort(enumDCARomVersionHistoryField.DCADate, enumOrder.Desc) });
                Assert.Equal(new[] { "1.1", "1.0" }, roms.Select(r => r.Roms[0].Code));
                Assert.Equal("1.1", adk.KmGetLatestDCARomVersions(d9).Roms[0].Code);
            }
        }

        [Fact]
        public void NoDevicesOrATooLargePageIsRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                // A null device array is refused. No login has happened, so the parameter check
                // comes first.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetLatestDCATotalCounterData((clsTargetDevice[])null, true));
                // A count of 1001 is refused, even though the date range and sort are null.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetDCAPastRomVersions(new clsTargetDevice("C0001", "D9"), null, 0, 1001, null));
            }
        }
    }
}
