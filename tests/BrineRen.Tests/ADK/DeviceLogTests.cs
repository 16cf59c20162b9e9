/*
 * Covers debug-log settings, debug-log collection, job logs and communication reports of device
 * D1. All of them are read through the client from a StandIn service seeded with Store.Report. The
 * settings test is a round trip: read, change one value, send it back, and read again to see the
 * new source and value. The paging test seeds three entries of each kind, an hour apart. The last
 * test lists input the client refuses.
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
    /// <summary>Device logs and debug-log collection.</summary>
    public class DeviceLogTests
    {
        /// <summary>
        /// The shared target is centre C0001 and device D1, matching the "D1" key the tests report
        /// under.
        /// </summary>
        private static readonly clsTargetDevice D1 = new clsTargetDevice("C0001", "D1");

        [Fact]
        public void OperatorChangesDebugLogSettingAndCollects()
        {
            using (var service = new StandIn("op:pw"))
            {
                // Seeded with source FromMFP and item 1 set to "0", so the later read can show
                // that both the source and the value changed.
                service.Store.Report("D1", new cDebugLogSettingList
                {
                    DataTypeDiv = eDebugLogSetInfoDiv.DebugLogSetting,
                    SettingInfoSrc = eDebugLogSetInfoSrc.FromMFP,
                    SettingInfoData = new[] { new cDebugLogSettingData { EnumNo = 1, Value = "0" } },
                });
                service.Store.Report("D1", new cDebugLogHistoryData { StoredStartDatetime = DateTime.Today.AddDays(-3), UserId = "tech" });
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");

                clsDebugLogSettingList setting = Assert.Single(adk.KmGetDebugLogSettingInfo(D1));
                Assert.Equal(enumDebugLogSetInfoSrc.FromMFP, setting.SettingInfoSrc);
                // The object that was read is edited in place and sent back as it is.
                setting.SettingInfoData[0].Value = "1";
                Assert.Single(adk.KmReqDebugLogSettingInfo(D1, new[] { setting }));
                setting = adk.KmGetDebugLogSettingInfo(D1)[0];
                // After the request, the stored setting reads back with source FromAppl instead of
                // FromMFP.
                Assert.Equal(enumDebugLogSetInfoSrc.FromAppl, setting.SettingInfoSrc);
                Assert.Equal("1", setting.SettingInfoData[0].Value);

                // Starting collection returns a non-empty result and adds a history entry for
                // today under the logged-in user "op". The seeded "tech" entry is 3 days old, so
                // it falls outside today's range.
                Assert.NotEmpty(adk.KmReqDebugLogStart(D1));
                clsDebugLogHistoryData started = Assert.Single(adk.KmGetDebugLogHistoryData(D1, new clsDateRange(DateTime.Today, DateTime.Today.AddDays(1)), 0, 10, null));
                Assert.Equal("op", started.UserId);
                var newestFirst = new[] { new clsDebugLogHistorySort(enumDebugLogHistoryField.StoredStartDateTime, enumOrder.Desc) };
                // With the full date range both entries appear, newest first: "op" (today), then
                // "tech" (3 days ago).
                Assert.Equal(new[] { "op", "tech" }, adk.KmGetDebugLogHistoryData(D1, new clsDateRange(DateTime.MinValue, DateTime.MaxValue), 0, 10, newestFirst).Select(h => h.UserId));
            }
        }

        [Fact]
        public void DeviceReportedLogsArePagedAndSorted()
        {
            using (var service = new StandIn("op:pw"))
            {
                for (int i = 1; i <= 3; i++)
                {
                    // For i = 1 to 3, the entries sit at 1, 2 and 3 o'clock today. The report
                    // types run T3, T2, T1, so sorting by type reverses the time order.
                    service.Store.Report("D1", new cJobLogHistoryData { DeviceDateTime = DateTime.Today.AddHours(i), JobLogData = "job" + i, TotalCounter = i });
                    service.Store.Report("D1", new cCommReport { StartTime = DateTime.Today.AddHours(i), Type = "T" + (4 - i), Result = "OK" });
                }
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");

                // Start 1 and count 2 skip job1 and return job2 and job3, in time order, with no
                // sort passed.
                Assert.Equal(new[] { "job2", "job3" }, adk.KmGetJobLogHistoryData(D1, new clsDateRange(DateTime.Today, DateTime.Today.AddDays(1)), 1, 2).Select(l => l.JobLogData));
                var byType = new[] { new clsCommReportSort(enumCommReportField.Type, enumOrder.Asc) };
                Assert.Equal(new[] { "T1", "T2", "T3" }, adk.KmGetCommunicationReport(D1, new clsDateRange(DateTime.Today, DateTime.Today.AddDays(1)), 0, 10, byType).Select(r => r.Type));
            }
        }

        [Fact]
        public void BadRequestsAreRefusedBeforeTheCall()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // Four setting lists at once are refused, while the round trip above sent one.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmReqDebugLogSettingInfo(D1, new clsDebugLogSettingList[4]));
                // A count of 1001 is refused, even with a valid same-day range.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetDebugLogHistoryData(D1, new clsDateRange(DateTime.Today, DateTime.Today), 0, 1001, null));
                // The centre ID "C1" alone makes this call fail.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmReqDebugLogStart(new clsTargetDevice("C1", "D1")));
            }
        }
    }
}
