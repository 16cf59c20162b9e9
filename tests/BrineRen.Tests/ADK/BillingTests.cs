using System;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Billing counters, the billing counter setting and the billing status.</summary>
    public class BillingTests
    {
        private static readonly DateTime MonthEnd = DateTime.Today.AddDays(-3);

        private static StandIn ServiceWithD1()
        {
            var service = new StandIn("op:pw");
            service.Store.Report("D1", new cBillingCounterSettingInfo { CenterID = "C0001", DeviceID = "D1", YMCFlag = false });
            service.Store.Report("D1", new cBillingCounterInfoEX282 { ReceivedDate = MonthEnd.AddMonths(-1), TotalCount = 800, BillingTotal = 80 });
            service.Store.Report("D1", new cBillingCounterInfoEX282 { ReceivedDate = MonthEnd, TotalCount = 900, BillingTotal = 90 });
            service.Store.Report("D1", new cTotalCounterInfo { ReceivedDate = MonthEnd, TotalCount = 900 });
            return service;
        }

        [Fact]
        public void OperatorSetsUpBillingAndMarksAMonthBilled()
        {
            using (StandIn service = ServiceWithD1())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C0001", "D1");

                clsBillingCounterSettingInfo setting = adk.KmGetBillingCounterSetting(new[] { d1 }).Single();
                Assert.False(setting.YMCFlag);
                setting.YMCFlag = true;
                Assert.Single(adk.KmReqBillingCounterSetting(new[] { d1 }, setting));
                Assert.True(adk.KmGetBillingCounterSetting(new[] { d1 }).Single().YMCFlag);

                var latest = (clsBillingCounterInfoEX282)adk.KmGetLatestBillingCounter(new[] { d1 }).Single();
                Assert.Equal(90, latest.BillingTotal);
                Assert.Equal(2, adk.KmGetPastBillingCounter(d1, new clsDateRange(MonthEnd.AddMonths(-2), DateTime.Today), 0, 100, null).Length);

                adk.KmSetTotalCounterBillingStatus(new[] { new clsBillingStatus(d1, MonthEnd, true) });
                Assert.Equal(1, adk.KmGetPastTotalCounter(d1, new clsDateRange(MonthEnd, MonthEnd), 0, 100, null).Single().BillingCounter);
            }
        }
    }
}
