/*
 * Tests that seed the StandIn store with counter and ORU-parts reports at chosen day offsets, then
 * read them back through the past-counter calls. Those calls take a date range, a start index, a
 * count and a sort. The Counter helper dates each report as today minus daysAgo. It gives every
 * listed item the report's total as its count.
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
    /// <summary>Past counters, by date range, page and sort.</summary>
    public class PastCounterTests
    {
        /// <summary>
        /// For example, Counter(30, 300, 1) is dated 30 days ago, totals 300, and carries item 1
        /// with count 300.
        /// </summary>
        private static cTotalCounterInfo Counter(int daysAgo, int total, params int[] itemNos)
        {
            return new cTotalCounterInfo
            {
                ReceivedDate = DateTime.Today.AddDays(-daysAgo),
                TotalCount = total,
                Data = itemNos.Select(n => new cCounterData { ItemNo = n, ItemName = "Item" + n, Count = total }).ToArray(),
            };
        }

        [Fact]
        public void OperatorPagesThePastTotalCountersOfDevices()
        {
            using (var service = new StandIn("op:pw"))
            {
                // The 200-day-old report is outside the three-month range, so D1 has three reports
                // in range: 400, 300 and 200.
                service.Store.Report("D1", Counter(200, 100, 1));
                service.Store.Report("D1", Counter(60, 200, 1));
                service.Store.Report("D1", Counter(30, 300, 1));
                service.Store.Report("D1", Counter(1, 400, 2));
                service.Store.Report("D2", Counter(10, 50, 1));
                // Two ORU-parts reports, 9 and 2 days old, both fall inside the range.
                service.Store.Report("D1", new cORUPartsInfoList { ReceivedTime = DateTime.Today.AddDays(-9), ORUPartsData = new[] { new cORUPartsInfo { PartsCounter = 1 } } });
                service.Store.Report("D1", new cORUPartsInfoList { ReceivedTime = DateTime.Today.AddDays(-2), ORUPartsData = new[] { new cORUPartsInfo { PartsCounter = 2 } } });
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C0001", "D1");
                var lastThreeMonths = new clsDateRange(DateTime.Today.AddMonths(-3), DateTime.Today);
                var newestFirst = new[] { new clsCounterInfoSort(enumCounterInfoField.ReceivedDate, enumOrder.Desc) };

                // Newest first, start 0 with count 2 gives 400 and 300, and start 2 gives the
                // remaining 200.
                clsTotalCounterInfo[] first = adk.KmGetPastTotalCounter(d1, lastThreeMonths, 0, 2, newestFirst);
                clsTotalCounterInfo[] next = adk.KmGetPastTotalCounter(d1, lastThreeMonths, 2, 2, newestFirst);
                Assert.Equal(new[] { 400, 300 }, first.Select(c => c.TotalCount));
                Assert.Equal(new[] { 200 }, next.Select(c => c.TotalCount));

                // The multi-device overload returns one list per device in request order: three
                // counters for D1 and one for D2.
                clsTotalCounterInfoList[] both = adk.KmGetPastTotalCounter(new[] { d1, new clsTargetDevice("C0001", "D2") }, lastThreeMonths, 0, 100, newestFirst);
                Assert.Equal(new[] { "D1", "D2" }, both.Select(l => l.DeviceID));
                Assert.Equal(new[] { 3, 1 }, both.Select(l => l.Counters.Length));

                // Only the newest report has item 2, yet every row lists items 1 and 2. Fixed
                // columns use the item numbers found across all the reports.
                clsTotalCounterInfo[] fixedColumns = adk.KmGetPastTotalCounterWithFixedColumn(d1, lastThreeMonths, 0, 100, newestFirst, true);
                Assert.All(fixedColumns, c => Assert.Equal(new[] { 1, 2 }, c.Data.Select(d => d.ItemNo)));

                // Sorted descending by received date, the 2-day-old report (parts counter 2) comes
                // before the 9-day-old one.
                clsORUPartsInfoList[] oru = adk.KmGetPastORUParts(d1, lastThreeMonths, 0, 100, new[] { new clsORUPartsSort(enumORUPartsField.ReceivedDate, enumOrder.Desc) });
                Assert.Equal(new[] { 2, 1 }, oru.Select(l => l.ORUPartsData.Single().PartsCounter));

                // Mode counters are stored under a key built from the mode and the device. No ADF
                // mode report exists, so that read returns null.
                service.Store.Report("Mode:COPYMODE:D1", new cCounterInfo { ReceivedDate = DateTime.Today, TotalCount = 7 });
                Assert.Equal(7, adk.KmGetPastModeCounter(d1, enumModeCounter.COPYMODE).Single().TotalCount);
                Assert.Null(adk.KmGetPastModeCounter(d1, enumModeCounter.ADFMODE));
            }
        }

        [Fact]
        public void TooLargeAPageOrNoLoginIsRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                // This client is never logged in, and a count of 1001 is refused with a parameter
                // exception.
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                var d1 = new clsTargetDevice("C0001", "D1");
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetPastTotalCounter(d1, null, 0, 1001, null));
            }
        }
    }
}
