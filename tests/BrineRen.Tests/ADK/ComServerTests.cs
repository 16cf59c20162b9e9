using System;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Communication servers (ComServers).</summary>
    public class ComServerTests
    {
        private static BRAVOLIXClientUtility LogInWithCentre(StandIn service)
        {
            var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
            adk.KmLoginUser("op", "pw");
            adk.KmCreateCenterInfo(new clsCenterInfo("C0001", "North"));
            return adk;
        }

        [Fact]
        public void OperatorRegistersWatchesAndDeletesAComServer()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = LogInWithCentre(service);
                adk.KmCreateCommServerInfoEX2100(new[]
                {
                    new clsComServerInfoEX2100 { ID = "CS1", Center = new clsCenterID("C0001"), CheckInterval = 60, Name = "Gate-1" },
                    new clsComServerInfoEX2100 { ID = "CS2", Center = new clsCenterID("C0001"), CheckInterval = 30, Name = "Gate-2" },
                });
                clsComServerInfo cs1 = adk.KmGetCommServerInfo(new[] { "CS1" }).Single();
                Assert.Equal("Gate-1", cs1.Name);
                Assert.Equal(60, cs1.CheckInterval);

                adk.KmSetComServerStatus(new clsComServerStatus("C0001", "CS1", enumComServerStatus.Running));
                Assert.Equal(enumComServerStatus.Running, adk.KmGetComServerStatus("CS1").Status);
                Assert.Equal(enumComServerStatus.NOTSELECTED, adk.KmGetComServerStatus("CS2").Status);

                DateTime now = DateTime.Now;
                service.Store.Report("CS1", new cCoreCommLog { ComServerID = "CS1", DeviceID = "D1", Command = "old", StartDate = now.AddDays(-3) });
                service.Store.Report("CS1", new cCoreCommLog { ComServerID = "CS1", DeviceID = "D1", Command = "new", StartDate = now.AddHours(-1) });
                clsCoreCommLog[] day = adk.KmGetCoreCommLog("CS1", new clsDateRange(now.AddDays(-1), now), 0, 100, null);
                Assert.Equal("new", day.Single().Command);
                Assert.Equal(1u, adk.KmDeleteCoreCommLog("CS1", now.AddDays(-1)));

                adk.KmDeleteCommServerInfo("CS1", false);
                clsComServerInfoList left = adk.KmGetCommServerInfoList();
                Assert.Equal("CS2", left.Data.Single().ID);
            }
        }

        [Fact]
        public void ComServerVersionsAreSetAndRead()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = LogInWithCentre(service);
                adk.KmCreateCommServerInfo(new clsComServerInfo("CS1", new clsCenterID("C0001"), 60, "Gate-1"));
                adk.KmSetComServerVersion(new clsComServerVersion { ComServerID = "CS1", SystemVersion = "2.10", OSVersion = "Server 2019", HardwareInfo = "x64", SQLVersion = "15", UpdateDate = DateTime.Now });
                Assert.Equal("2.10", adk.KmGetComServerVersion("CS1").SystemVersion);
            }
        }

        [Fact]
        public void ComServersAreCheckedByTheClientAndTheService()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = LogInWithCentre(service);
                // A ComServer needs a check interval.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateCommServerInfo(new clsComServerInfo { ID = "CS1", Center = new clsCenterID("C0001"), Name = "Gate-1" }));
            }
        }
    }
}
