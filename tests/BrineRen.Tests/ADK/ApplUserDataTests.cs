using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Application user data and threshold settings (key/value store).</summary>
    public class ApplUserDataTests
    {
        [Fact]
        public void UserDataIsStoredListedAndDeleted()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var prefs = new Dictionary<string, string> { { "columns", "id,name" }, { "sort", "名前" } };
                adk.KmSetApplUserData("layout", "grid prefs", prefs);
                adk.KmSetApplUserData("filter", "last filter", "C1");

                Assert.Equal(prefs, (Dictionary<string, string>)adk.KmGetApplUserData("layout"));
                Assert.Equal("C1", adk.KmGetApplUserData("Acme_Tool", "op", "filter"));
                clsApplUserDataList[] list = adk.KmGetApplUserDataList();
                Assert.Equal(new[] { "filter", "layout" }, list.Select(d => d.DataID).OrderBy(d => d));
                Assert.Equal("grid prefs", list.Single(d => d.DataID == "layout").Description);

                adk.KmDeleteApplUserData("op", "layout");
                Assert.Null(adk.KmGetApplUserData("layout"));
                Assert.Equal("C1", adk.KmGetApplUserData("filter"));
            }
        }

        [Fact]
        public void ThresholdSettingsAreKeptPerProductAndSetup()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                adk.KmSetThresholdSettingUserData("Acme_Tool", "op", "Toner", "P1", 1, true, "low", 10);
                adk.KmSetThresholdSettingUserData("Acme_Tool", "op", "Toner", "P1", 2, true, "high", 90);

                Assert.Equal(90, adk.KmGetThresholdSettingUserData("Acme_Tool", "op", "Toner", "P1", 2));
                adk.KmDeleteThresholdSettingUserData("Acme_Tool", "op", "Toner", "P1", 2);
                Assert.Null(adk.KmGetThresholdSettingUserData("Acme_Tool", "op", "Toner", "P1", 2));
                Assert.Equal(10, adk.KmGetThresholdSettingUserData("Acme_Tool", "op", "Toner", "P1", 1));
            }
        }

        [Fact]
        public void BadArgumentsAreRefusedBeforeTheCall()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmSetApplUserData("op", new string('x', 51), "d", "v"));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetThresholdSettingUserData("Acme_Tool", "op", "Toner", "P1", 6));
            }
        }
    }
}
