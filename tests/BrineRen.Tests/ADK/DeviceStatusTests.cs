using System;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Device status, alerts and consolidated state.</summary>
    public class DeviceStatusTests
    {
        /// <summary>A service with devices D1 and D2 in centre C0001 and D3 in C0002, registered as KmCreateDeviceInfo keeps them.</summary>
        private static StandIn Devices()
        {
            // The credentials match the KmLoginUser("op", "pw") calls in each test.
            var service = new StandIn("op:pw");
            // Each entry is "ID:centre", split on ':'.
            foreach (var d in new[] { "D1:C0001", "D2:C0001", "D3:C0002" })
            {
                string[] idCentre = d.Split(':');
                service.Store.Table<cDeviceInfo>()[idCentre[0]] = new cDeviceInfo
                {
                    ID = idCentre[0], Center = new cCenterID { ID = idCentre[1] }, SerialNumber = "SN-" + idCentre[0],
                };
            }
            return service;
        }

        [Fact]
        public void AWarningShowsUntilItIsRecovered()
        {
            using (StandIn service = Devices())
            {
                service.Store.Report("D1", new cAlertDataEX250 { AlertType = eAlertType.Warning, Code = "W12", Name = "Toner low", HappenDate = DateTime.Today });
                service.Store.Report("D1", new cDeviceConsolidateInfo { TotalCounter = 1234 });
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");

                adk.KmSetDeviceStatus(new clsDeviceStatus("C0001", "D1") { UnderWarning = 1 });
                // D3 in C0002 is flagged too, so the C0001 alert query below must leave it out.
                adk.KmSetDeviceStatus(new clsDeviceStatus("C0002", "D3") { UnderWarning = 1 });
                Assert.Equal(1, adk.KmGetDeviceStatus(new clsTargetDevice("C0001", "D1")).UnderWarning);
                // Setting one flag leaves the others as they were.
                adk.KmSetDeviceStatus(new clsDeviceStatus("C0001", "D1") { ManageFlag = 1 });
                // Each set call changes only the flags it carries, so ManageFlag alone leaves
                // UnderWarning at 1.
                Assert.Equal(1, adk.KmGetDeviceStatus(new clsTargetDevice("C0001", "D1")).UnderWarning);

                clsUnderAlertInfo alert = adk.KmGetUnderAlertDevice(new clsCenterID("C0001")).Single();
                Assert.Equal("D1", alert.DeviceID);
                Assert.Equal("W12", alert.AlertData.Single().Code);

                clsDeviceConsolidateInfo[] c1 = adk.KmGetDeviceConsolidateInfo(new[] { new clsCenterID("C0001") });
                // Every device of the centre is listed, D2 included though nothing was reported
                // for it. D1 comes first, with its reported counter.
                Assert.Equal(new[] { "D1", "D2" }, c1.Select(c => c.MachID));
                Assert.Equal(1234, c1[0].TotalCounter);

                // This call is made with a status carrying no flags, true and false. It takes D1
                // off the C0001 alert list.
                adk.KmSetDeviceStatus(new[] { new clsDeviceStatus { CenterID = "C0001", DeviceID = "D1" } }, true, false);
                Assert.Empty(adk.KmGetUnderAlertDevice(new clsCenterID("C0001")));
                // Two devices are counted, not all three registered.
                Assert.Equal(2, adk.KmGetDeviceStatusList().NumHit);
            }
        }

        [Fact]
        public void TargetsAreCheckedAndAnUnregisteredDeviceIsADatabaseError()
        {
            using (StandIn service = Devices())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetDeviceStatus(new clsTargetDevice[0]));
                // Setting status on an unregistered device is a database error, while reading it
                // returns null.
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmSetDeviceStatus(new clsDeviceStatus("C0001", "D9")));
                Assert.Null(adk.KmGetDeviceStatus(new clsTargetDevice("C0001", "D9")));
            }
        }
    }
}
