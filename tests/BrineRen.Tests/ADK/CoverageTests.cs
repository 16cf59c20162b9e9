using System;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Coverage counters and CBA histograms, per device and per office.</summary>
    public class CoverageTests
    {
        [Fact]
        public void OperatorReadsTheCoverageOfADeviceAndOfItsOffice()
        {
            using (var service = new StandIn("op:pw"))
            {
                service.Store.Table<cDeviceInfo>()["D1"] = new cDeviceInfo { ID = "D1", Center = new cCenterID { ID = "C0001" }, ServiceOffice = new cOfficeID { ID = "O1" } };
                service.Store.Table<cDeviceInfo>()["D2"] = new cDeviceInfo { ID = "D2", Center = new cCenterID { ID = "C0001" }, ServiceOffice = new cOfficeID { ID = "O2" } };
                service.Store.Report("D1", new cCoverageCounterInfo { ReceivedDate = DateTime.Today.AddDays(-40), TotalCount = 10 });
                service.Store.Report("D1", new cCoverageCounterInfo { ReceivedDate = DateTime.Today.AddDays(-5), TotalCount = 20 });
                service.Store.Report("D1", new cCoverageCounterInfo { ReceivedDate = DateTime.Today.AddDays(-1), TotalCount = 30, CoverageRate = new[] { new cCoverageRateData { ItemNo = 1, Rate = 4 } } });
                service.Store.Report("D2", new cCoverageCounterInfo { ReceivedDate = DateTime.Today.AddDays(-1), TotalCount = 99, CoverageRate = new[] { new cCoverageRateData { ItemNo = 1, Rate = 8 } } });
                service.Store.Report("D1", new cCBAHistgramInfo { ReceivedDate = DateTime.Today.AddDays(-2), TotalCount = 7 });
                service.Store.Report("Cyan:D1", new cCoveragePageCounterInfo { ReceivedDate = DateTime.Today, TotalCount = 77 });
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C0001", "D1");
                var lastMonth = new clsDateRange(DateTime.Today.AddMonths(-1), DateTime.Today);

                Assert.Equal(30, adk.KmGetLatestCoverageCounter(new[] { d1 })[0].TotalCount);
                Assert.Equal(new[] { 20, 30 }, adk.KmGetPastCoverageCounter(d1, lastMonth, 0, 100, null).Select(c => c.TotalCount));
                clsCoverageCounterInfoDevice[] office = adk.KmGetLatestCoverageCounterOffice(new clsOfficeID("O1", enumOfficeType.ServiceOffice));
                Assert.Equal("D1", office.Single().DeviceID.ID);
                Assert.Equal(30, office.Single().CoverageCounterInfo.Single().TotalCount);
                Assert.Equal(6, adk.KmGetAverageOfCoverage(new clsCenterID("C0001"), null, enumEntity.Center).Single().Average.Single().Rate);

                Assert.Equal(7, adk.KmGetLatestCBAHistgram(new[] { d1 })[0].TotalCount);
                clsCBAHistgramInfoDevice[] histograms = adk.KmGetPastCBAHistgramOffice(new clsOfficeID("O1", enumOfficeType.ServiceOffice), lastMonth, 0, 100, null);
                Assert.Equal(7, histograms.Single().CBAHistgramInfos.Single().TotalCount);

                Assert.Equal(77, adk.KmGetLatestCoveragePageCounter(new[] { d1 }, enumColorType.Cyan)[0].TotalCount);
                Assert.Null(adk.KmGetLatestCoveragePageCounter(new[] { d1 }, enumColorType.BW)[0]);
            }
        }

        [Fact]
        public void NoDevicesOrNoOfficeIsRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetLatestCoverageCounter(new clsTargetDevice[0]));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetLatestCoverageCounterOffice(null));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetLatestCoverageCounterOffice(new clsOfficeID("O1", enumOfficeType.NOTSELECTED)));
            }
        }
    }
}
