/*
 * Checks trouble, warning and DCA trouble history reads for one device. Each reads its own store
 * key: "Trouble:D1", "Warning:D1" or "DCA:Trouble:D1". All are filtered to the last 90 days and
 * sorted newest first. The second test checks that a missing device and an out-of-range start are
 * refused without a login.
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
    /// <summary>The trouble, warning and other histories of a device.</summary>
    public class HistoryTests
    {
        /// <summary>
        /// Builds an event whose received and accident times are both the given number of days
        /// before today.
        /// </summary>
        private static cCWMHistoryDataEX282 Event(int daysAgo, string code)
        {
            return new cCWMHistoryDataEX282 { ReceivedTime = DateTime.Today.AddDays(-daysAgo), AccidentTime = DateTime.Today.AddDays(-daysAgo), Code = code };
        }

        [Fact]
        public void OperatorReadsTheTroubleAndWarningHistoryOfADevice()
        {
            using (var service = new StandIn("op:pw"))
            {
                // This C2000 is 200 days old, so it falls outside the 90-day range and must not
                // appear.
                service.Store.Report("Trouble:D1", Event(200, "C2000"));
                service.Store.Report("Trouble:D1", Event(30, "C2000"));
                service.Store.Report("Trouble:D1", Event(20, "C3100"));
                service.Store.Report("Trouble:D1", Event(10, "C2000"));
                service.Store.Report("Warning:D1", Event(5, "W0100"));
                service.Store.Report("DCA:Trouble:D1", new cCWMHistoryDataEX2100 { ReceivedTime = DateTime.Today, Code = "C9000" });
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C0001", "D1");
                var last90Days = new clsDateRange(DateTime.Today.AddDays(-90), DateTime.Today);
                var newestFirst = new[] { new clsCWMHistorySort(enumCWMHistoryField.AccidentTime, enumOrder.Desc) };

                // Newest first gives the events from 10, 20 and 30 days ago: C2000, C3100, C2000.
                clsCWMHistoryData[] troubles = adk.KmGetCTroubleHistoryData(d1, last90Days, 0, 100, newestFirst);
                Assert.Equal(new[] { "C2000", "C3100", "C2000" }, troubles.Select(t => t.Code));
                // Adding the code "C2000" keeps only the events from 10 and 30 days ago.
                clsCWMHistoryData[] c2000 = adk.KmGetCTroubleHistoryData(d1, last90Days, 0, 100, newestFirst, "C2000");
                Assert.Equal(new[] { DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-30) }, c2000.Select(t => t.AccidentTime));
                Assert.Equal("W0100", adk.KmGetWarningHistoryData(d1, last90Days, 0, 100, newestFirst).Single().Code);
                // DCA trouble history reads its own key, so only C9000 comes back and none of the
                // plain trouble events do.
                Assert.Equal("C9000", adk.KmGetDCATroubleHistory(d1, last90Days, 0, 100, newestFirst).Single().Code);
            }
        }

        [Fact]
        public void NoDeviceOrAStartBeyondTheLastPageIsRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetCTroubleHistoryData(null, null, 0, 100, null));
                // A start of 1000000 is refused.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetWarningHistoryData(new clsTargetDevice("C0001", "D1"), null, 1000000, 100, null));
            }
        }
    }
}
