/*
 * Takes the client through the DCA life cycle against a StandIn service: create, issue an
 * activation key, read back, set and list status, search, register found devices through jobs, and
 * delete. The order matters. The key is compared with the stored record, and a device job only
 * exists for a device ID reported to the store first. The second test shows what the client
 * refuses, and that a repeated ID surfaces as a database error.
 */
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>DCA units (device-connect agents).</summary>
    public class DCATests
    {
        [Fact]
        public void OperatorRegistersActivatesWatchesAndDeletesADCA()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");

                // Creation returns the DCA's ID. The value 60 in this position is accepted, while
                // 0 is refused in the next test.
                Assert.Equal("A1", adk.KmCreateDCAInfo(new clsDCAInfo("A1", new clsCenterID("C0001"), 60, "Agent-1")));
                adk.KmCreateDCAInfo(new clsDCAInfo("A2", new clsCenterID("C0002"), 60, "Agent-2"));
                string key = adk.KmGenerateDCAActivationKey(new clsDCAID("A1"));
                Assert.False(string.IsNullOrEmpty(key));

                // The record comes back as clsDCAInfoEX29R1. Its ActivationKey must equal the key
                // generated just before.
                var a1 = (clsDCAInfoEX29R1)adk.KmGetDCAInfo(new[] { "A1" }).Single();
                Assert.Equal("Agent-1", a1.Name);
                Assert.Equal("C0001", a1.Center.ID);
                Assert.Equal(key, a1.ActivationKey);

                adk.KmSetDCAStatus(new clsDCAStatus { CenterID = "C0001", DCAID = "A1", Status = enumDCAStatus.Active });
                clsDCAStatusList statuses = adk.KmGetDCAStatusList();
                Assert.Equal(enumDCAStatus.Active, statuses.Data.Single(s => s.DCAID == "A1").Status);
                // NumHit counts both DCAs created above, A1 and A2.
                Assert.Equal(2, statuses.NumHit);

                // A meta search for "Agent-2" in the DCAServerName field finds A2, so the name
                // given at creation is what gets searched.
                clsDCADispInfoList agent2 = adk.KmGetDCADispInfoList("Agent-2", new[] { enumMetaSerachDCAField.DCAServerName }, null, 0, 10, null);
                Assert.Equal("A2", agent2.Data.Single().ID);

                // A device the DCA found is registered through a job the DCA runs; one it did not find gets none.
                service.Store.Report("A1", new cDCADeviceTempInfo { DCAID = "A1", DeviceID = "T1" });
                // T1 was reported to the store for A1, so it gets a job ID. T9 was not, so its
                // slot is null, which keeps results lined up with the requested IDs.
                string[] jobs = adk.KmReqCreateDCADeviceInfo(new clsDCAID("A1"), new[] { "T1", "T9" });
                Assert.Null(jobs[1]);
                Assert.Equal("T1", adk.KmGetDCACoreJob(new[] { jobs[0] }).Single().DeviceID);
                // Once this temp entry is removed, asking again for T1 gives null. Job creation
                // therefore depends on that entry.
                adk.KmDeleteDCATempDeviceInfo("A1", "T1");
                Assert.Null(adk.KmReqCreateDCADeviceInfo(new clsDCAID("A1"), new[] { "T1" })[0]);

                // After deletion, a lookup of the single ID yields null and the list holds only
                // A2.
                adk.KmDeleteDCAInfo("A1", false);
                Assert.Null(adk.KmGetDCAInfo("A1"));
                Assert.Equal(new[] { "A2" }, adk.KmGetDCAInfoList().Data.Select(d => d.ID));
            }
        }

        [Fact]
        public void BadArgumentsAreRefusedAndADuplicateIsADatabaseError()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateDCAInfo(new clsDCAInfo("A1", new clsCenterID("C0001"), 0, "Agent-1")));
                // An empty search word is refused before any search runs.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetDCADispInfoList("", new[] { enumMetaSerachDCAField.DCAServerName }, null, 0, 10, null));

                adk.KmCreateDCAInfo(new clsDCAInfo("A1", new clsCenterID("C0001"), 60, "Agent-1"));
                // The client accepts the repeated ID A1, but the service refuses it, so the caller
                // gets BRAVOLIX_DatabaseException.
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmCreateDCAInfo(new clsDCAInfo("A1", new clsCenterID("C0001"), 60, "Again")));
            }
        }
    }
}
