/*
 * Registers, edits, searches and deletes devices through the client against a StandIn service.
 * Device builds a full registration. LogInWithCentre logs in and creates centre C0001, so each
 * test starts with a session and a centre for its devices. The tests then check a field edit, the
 * deletion history, a product search and the registrations that get refused.
 */
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Register, edit and delete devices.</summary>
    public class DeviceTests
    {
        /// <summary>
        /// Builds a device with communication server CS1 and customer CU1. For example,
        /// Device("D1", "C0001", "P1") gets name "Copier D1" and serial number "SN-D1". Passing
        /// null as the product gives the registration that the last test expects to be refused.
        /// </summary>
        private static clsDeviceInfo Device(string id, string centre, string product)
        {
            return new clsDeviceInfo(id, new clsCenterID(centre), new clsComServerID("CS1"), new clsCustomerID("CU1"), product)
            {
                Name = "Copier " + id,
                SerialNumber = "SN-" + id,
            };
        }

        /// <summary>
        /// Logs in as op and creates centre C0001 before returning the client.
        /// </summary>
        private static BRAVOLIXClientUtility LogInWithCentre(StandIn service)
        {
            var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
            adk.KmLoginUser("op", "pw");
            adk.KmCreateCenterInfo(new clsCenterInfo("C0001", "North"));
            return adk;
        }

        [Fact]
        public void OperatorRegistersEditsAndDeletesADevice()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = LogInWithCentre(service);
                // Batch creation returns the IDs in the order the devices were passed.
                Assert.Equal(new[] { "D1", "D2" }, adk.KmCreateDeviceInfo(new[] { Device("D1", "C0001", "P1"), Device("D2", "C0001", "P2") }));

                var d1 = new clsTargetDevice("C0001", "D1");
                clsDeviceInfo read = adk.KmGetDeviceInfo(d1);
                Assert.Equal("P1", read.ProductID);
                Assert.Equal("SN-D1", read.SerialNumber);

                // Only MountArea is set on an object built from the ID alone. ProductID still
                // reads P1 afterwards, so fields left unset keep their stored values.
                adk.KmSetDeviceInfo(new clsDeviceInfo("D1") { MountArea = "2F east" });
                read = adk.KmGetDeviceInfo(d1);
                Assert.Equal("2F east", read.MountArea);
                Assert.Equal("P1", read.ProductID);

                // After deletion, the device is in the deletion history, reads as null, and is
                // gone from the list, which leaves D2.
                adk.KmDeleteDeviceInfo(d1, false);
                Assert.Equal("D1", adk.KmGetDeviceDeletionHistory().Single().ID);
                Assert.Null(adk.KmGetDeviceInfo(d1));
                clsDeviceInfoList left = adk.KmGetDeviceInfoList();
                Assert.Equal("D2", left.Data.Single().ID);
            }
        }

        [Fact]
        public void DeviceListIsSearchedByModel()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = LogInWithCentre(service);
                adk.KmCreateDeviceInfo(new[] { Device("D1", "C0001", "P1"), Device("D2", "C0001", "P2") });
                // A registration accepted for later gives a receipt, here the device's ID.
                Assert.Equal("D3", adk.KmCreateDeviceInfoAsync(Device("D3", "C0001", "P1")));
                // D1 and D3 share product P1. No sort is passed, so the IDs are ordered before
                // they are compared.
                var p1 = new[] { new clsDeviceSearch(enumConnector.AND, enumDeviceField.ProductID, enumStringSign.Equal, "P1") };
                clsDeviceInfoList found = adk.KmGetDeviceInfoList(p1, 0, 10, null);
                Assert.Equal(new[] { "D1", "D3" }, found.Data.Select(d => d.ID).OrderBy(id => id));
            }
        }

        [Fact]
        public void DevicesAreCheckedByTheClientAndTheService()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = LogInWithCentre(service);
                // A device needs a serial number ...
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateDeviceInfo(new[] { new clsDeviceInfo("D1", new clsCenterID("C0001"), new clsComServerID("CS1"), null, "P1") { Name = "x" } }));
                // ... and a product code or a device type.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateDeviceInfo(Device("D1", "C0001", null)));
            }
        }
    }
}
