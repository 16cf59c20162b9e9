/*
 * Tests the WWRSPF temp-device flow of the ADK client. A service is seeded with one center and two
 * temp devices, and an operator activates them into devices, getting ticket IDs back. Activation
 * removes a device from the temp list, so later list and lookup calls see only the one left.
 * Self-check results reported for a device are read back to find the latest one. A second test
 * checks a refusal made by the client itself.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>WWRSPF temp devices, activation tickets and self-check results.</summary>
    public class WWRSPFTests
    {
        /// <summary>
        /// Returns the service undisposed; each caller owns it and disposes it in its using block.
        /// </summary>
        private static StandIn ServiceWithTempDevices()
        {
            var service = new StandIn("op:pw");
            service.Store.Table<cCenterInfo>()["C0001"] = new cCenterInfo { ID = "C0001" };
            foreach (string serial in new[] { "SN001", "SN002" })
            {
                // The last MAC octet is the serial's last two characters, "01" for SN001 and "02"
                // for SN002, so each temp device gets its own address.
                service.Store.Report(BravolixWebService.WebService.WWRSPFTempDevices,
                    new cWWRSPFTempDeviceInfo { SerialNumber = serial, ProductCode = "P1", MACAddress = "00:11:22:33:44:" + serial.Substring(3, 2) });
            }
            return service;
        }

        /// <summary>
        /// Devices built here belong to the seeded center C0001 and carry the serial that ties each
        /// one to a temp device.
        /// </summary>
        private static clsDeviceInfoEX2100 Device(string id, string serial)
        {
            return new clsDeviceInfoEX2100(id, new clsCenterID("C0001"), new clsComServerID("CS1"), null, "P1") { Name = "Printer " + id, SerialNumber = serial };
        }

        [Fact]
        public void OperatorActivatesTempDeviceAndReadsItsSelfCheck()
        {
            using (StandIn service = ServiceWithTempDevices())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                Assert.Equal(2, adk.KmGetWWRSPFTempDeviceInfoList().NumHit);

                // Activating SN001 returns a ticket, and the job request log can be looked up by
                // that ticket.
                string ticket = adk.KmActivateWWRSPFTempDevice(Device("D1", "SN001"));
                Assert.Equal(ticket, adk.KmGetWWRSPFJobRequestLog(ticket).TicketId);
                clsWWRSPFTempDeviceInfoList left = adk.KmGetWWRSPFTempDeviceInfoList();
                Assert.Equal("SN002", Assert.Single(left.Data).SerialNumber);
                Assert.Equal("P1", adk.KmGetWWRSPFTempDeviceInfo("SN002").ProductCode);
                // Once activated, SN001 no longer resolves as a temp device.
                Assert.Null(adk.KmGetWWRSPFTempDeviceInfo("SN001"));
                // Only ProductCode is requested as a display field, so MACAddress comes back null
                // even though the temp device has one.
                clsWWRSPFTempDeviceDispInfo disp = Assert.Single(adk.KmGetWWRSPFTempDeviceDispInfoList("SN", new[] { enumMetaSearchWWRSPFTempDeviceField.SerialNumber },
                    null, 0, 10, null, new[] { enumWWRSPFTempDeviceDispField.ProductCode }).Data);
                Assert.Equal(new[] { "P1", null }, new[] { disp.ProductCode, disp.MACAddress });
                string asyncTicket = adk.KmActivateWWRSPFTempDeviceAsync(Device("D2", "SN002"));
                Assert.Equal(asyncTicket, adk.KmGetWWRSPFJobRequestLog(asyncTicket).TicketId);

                var d1 = new clsTargetDevice("C0001", "D1");
                adk.KmSyncWWRSPFConsignInfo(new[] { d1 });
                // Two results are reported for D1. The first is NG under another ticket, dated an
                // hour before midnight today. The second is OK under the activation ticket, dated
                // at midnight. The later-dated OK result, which is also reported last, is expected
                // as the latest.
                foreach (var check in new[] { Tuple.Create("T0", eWWRSPFSelfCheckResult.NG, -1), Tuple.Create(ticket, eWWRSPFSelfCheckResult.OK, 0) })
                {
                    service.Store.Report("D1", new cWWRSPFSelfCheckResult
                    {
                        TargetDevice = new cTargetDevice { CenterID = "C0001", DeviceID = "D1" },
                        TicketId = check.Item1,
                        SelfCheckResult = check.Item2,
                        RegDate = DateTime.Today.AddHours(check.Item3),
                    });
                }
                clsWWRSPFSelfCheckResult latest = adk.KmGetLatestWWRSPFSelfCheckResult(d1);
                Assert.Equal(ticket, latest.TicketId);
                Assert.Equal(enumWWRSPFSelfCheckResult.OK, latest.SelfCheckResult);
            }
        }

        [Fact]
        public void BadActivationsAreRefused()
        {
            using (StandIn service = ServiceWithTempDevices())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // The ADK's own check: an e-mail device needs its address.
                clsDeviceInfoEX2100 mail = Device("D1", "SN001");
                mail.CommType = enumCommType.EMAIL;
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmActivateWWRSPFTempDevice(mail));
            }
        }
    }
}
