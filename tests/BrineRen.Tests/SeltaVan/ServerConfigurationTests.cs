/*
 * These tests call the LORROLIO_ methods of BRAVOLIXServerConfiguration against a StandIn web
 * service, which each test starts itself and seeds through Service(). They check each call's
 * return code, and also the records that the service's Store holds afterwards. Each StandIn sits
 * in a using block, so its host is disposed when the test ends. Register is the shared setup step
 * for the device tests.
 */
using System.Linq;
using BravolixWebService;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.Tests.Support;
using SeltaVan;
using Xunit;

namespace BrineRen.Tests.SeltaVan
{
    /// <summary>SeltaVan's LORROLIO_ calls, against the web-service stand-in.</summary>
    public class ServerConfigurationTests
    {
        /// <summary>
        /// Center is the last argument of most calls. It is also the ID seeded for the centre
        /// record and for the centre of CS1, so TheCentreIdComesBack can expect it back unchanged.
        /// </summary>
        private const string Center = "C0001";
        /// <summary>
        /// Joined as "op:pw" in Service(), User and Password form the only account the StandIn is
        /// given.
        /// </summary>
        private const string User = "op";
        private const string Password = "pw";

        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so no state in this object
        /// carries from one test to the next; every call passes the URL and credentials again.
        /// </summary>
        private readonly BRAVOLIXServerConfiguration server = new BRAVOLIXServerConfiguration();

        /// <summary>
        /// A service with centre C0001 and its communication server, customers CU1 and CU2, service
        /// offices SO1 and SO2, sales offices SA1 and SA2, and model P1.
        /// </summary>
        private static StandIn Service()
        {
            // The single user string follows the "id:password" form that StandIn expects.
            var service = new StandIn(User + ":" + Password);
            Store store = service.Store;
            store.Table<cCenterInfo>()[Center] = new cCenterInfo { ID = Center, Name = "Tokyo" };
            // CS1 is bound to centre C0001, and a device registered for that centre is expected to
            // end up with ComServer CS1.
            store.Table<cComServerInfo>()["CS1"] = new cComServerInfo { ID = "CS1", Center = new cCenterID { ID = Center } };
            store.Table<cCustomerInfo>()["CU1"] = new cCustomerInfo { ID = "CU1", Name = "Acme", Kana = "アクメ" };
            store.Table<cCustomerInfo>()["CU2"] = new cCustomerInfo { ID = "CU2", Name = "Brine", Kana = "ブライン" };
            // The type field divides these four offices: the office list should return only SO1
            // and SO2, and the sales list only SA1 and SA2.
            store.Table<cOfficeInfo>()["SO1"] = new cOfficeInfo { ID = "SO1", Name = "Service East", Type = eOfficeType.ServiceOffice };
            store.Table<cOfficeInfo>()["SO2"] = new cOfficeInfo { ID = "SO2", Name = "Service West", Type = eOfficeType.ServiceOffice };
            store.Table<cOfficeInfo>()["SA1"] = new cOfficeInfo { ID = "SA1", Name = "Sales East", Type = eOfficeType.SalesOffice };
            store.Table<cOfficeInfo>()["SA2"] = new cOfficeInfo { ID = "SA2", Name = "Sales West", Type = eOfficeType.SalesOffice };
            // P1 is the model that Register uses and the product that KmGetProductInfo finds.
            store.Table<cProductInfoEX2110>()["P1"] = new cProductInfoEX2110 { ProductID = "P1", ProductName = "bizhub 1" };
            return service;
        }

        private int Register(StandIn service, string deviceId)
        {
            // This registers the device with model P1, customer CU1, service office SO1, sales
            // office SA1 and centre C0001. The string before Center is later read back as
            // SerialNumber. The call returns 1 for a new ID and 0 for an ID already registered.
            return server.LORROLIO_KMCreateDeviceInfo(service.Url, User, Password, deviceId, "P1", 6, null, "CU1", "SO1", "SA1", "00:11:22:33:44:55", Center);
        }

        [Fact]
        public void LoginGivesOkAndAWrongPasswordNgPass()
        {
            using (StandIn service = Service())
            {
                // A correct login returns 1 and a wrong password returns 2.
                Assert.Equal(1, server.LORROLIO_KmLoginUser(service.Url, User, Password, Center));
                Assert.Equal(2, server.LORROLIO_KmLoginUser(service.Url, User, "wrong", Center));
            }
        }

        [Fact]
        public void TheCentreIdComesBack()
        {
            using (StandIn service = Service())
            {
                Assert.Equal(Center, server.LORROLIO_KMgetCenterID(service.Url, User, Password, Center));
            }
        }

        [Fact]
        public void DevicesAreRegisteredListedAndUpdated()
        {
            using (StandIn service = Service())
            {
                Assert.Equal(1, Register(service, "D1"));
                Assert.Equal(1, Register(service, "D2"));
                // The list is sorted first, because only its contents are checked, not the order
                // the service returns.
                Assert.Equal(new[] { "D1", "D2" }, server.LORROLIO_KmGetDeviceDispInfoList(service.Url, User, Password, Center).OrderBy(id => id));

                // The Store is read directly to check fields that the registration call does not
                // return.
                cDeviceInfo d1 = service.Store.Table<cDeviceInfo>()["D1"];
                Assert.Equal("CS1", d1.ComServer.ID);
                Assert.Equal("00:11:22:33:44:55", d1.SerialNumber);
                Assert.Equal("SA1", d1.SalesOffice.ID);

                Assert.Equal(1, server.LORROLIO_KMSetDeviceInfo(service.Url, User, Password, "D1", null, 2, "d1@example.com", "CU2", null, null, null, Center));
                // The record is fetched again, so the asserts see whatever the Store holds after
                // the update.
                d1 = service.Store.Table<cDeviceInfo>()["D1"];
                Assert.Equal("d1@example.com", d1.DeviceEmail);
                Assert.Equal("CU2", d1.Customer.ID);
            }
        }

        [Fact]
        public void ADeviceIsNotRegisteredTwiceNorAnUnknownOneUpdated()
        {
            using (StandIn service = Service())
            {
                Register(service, "D1");
                // Registering D1 a second time returns 0, and updating the unregistered D9 also
                // returns 0.
                Assert.Equal(0, Register(service, "D1"));
                Assert.Equal(0, server.LORROLIO_KMSetDeviceInfo(service.Url, User, Password, "D9", null, 0, null, null, null, null, null, Center));
            }
        }

        [Fact]
        public void TheDeviceStateIsRead()
        {
            using (StandIn service = Service())
            {
                Register(service, "D1");
                // Status is set on the device record, while the other three values come from the
                // reported cDeviceStatusEX280. Using distinct values (3, 1, 2, 0) shows which
                // source each getter reads.
                service.Store.Table<cDeviceInfo>()["D1"].Status = 3;
                service.Store.Report("D1", new cDeviceStatusEX280 { CenterID = Center, DeviceID = "D1", ManageFlag = 1, QuickResult = 2, LatestCommResult = 0 });

                Assert.Equal(3, server.LORROLIO_KmGetDeviceDispInfo(service.Url, User, Password, "D1", Center));
                Assert.Equal(1, server.LORROLIO_KmGetDeviceStatus(service.Url, User, Password, Center, "D1"));
                Assert.Equal(2, server.LORROLIO_KmGetQuickResult(service.Url, User, Password, Center, "D1"));
                Assert.Equal(0, server.LORROLIO_KmGetLatestCommResult(service.Url, User, Password, Center, "D1"));
            }
        }

        [Fact]
        public void AKnownProductIsOneAndAnUnknownZero()
        {
            using (StandIn service = Service())
            {
                // The product lookup gives 1 for a seeded model and 0 for an unknown one.
                Assert.Equal(1, server.LORROLIO_KmGetProductInfo(service.Url, User, Password, "P1", Center));
                Assert.Equal(0, server.LORROLIO_KmGetProductInfo(service.Url, User, Password, "P9", Center));
            }
        }

        [Fact]
        public void CustomersAndOfficesAreListedAndACustomerCreated()
        {
            using (StandIn service = Service())
            {
                // The new customer's ID is generated, so the test looks it up by the returned
                // value and checks that its parent is CU1.
                string id = server.LORROLIO_KmCreateCustomerInfo(service.Url, User, Password, "Cove", "コーブ", "CU1");
                Assert.Equal("CU1", service.Store.Table<cCustomerInfo>()[id].ParentCustomer.ID);

                string[,] customers = server.LORROLIO_KmGetCustomerInfoList(service.Url, User, Password, Center);
                // There are 3 rows: the two seeded customers plus the one just created. Column 0
                // holds the ID and column 1 the name. Contains is used because the row order is
                // not fixed.
                Assert.Equal(3, customers.GetLength(0));
                Assert.Contains(Enumerable.Range(0, 3), i => customers[i, 0] == id && customers[i, 1] == "Cove");

                // These compare exact arrays, so both the filtering by office type and the order
                // SO1, SO2 (and SA1, SA2) are checked.
                Assert.Equal(new[,] { { "SO1", "Service East" }, { "SO2", "Service West" } }, server.LORROLIO_KmGetOfficeInfoList(service.Url, User, Password, Center));
                Assert.Equal(new[,] { { "SA1", "Sales East" }, { "SA2", "Sales West" } }, server.LORROLIO_KmGetSalesInfoList(service.Url, User, Password, Center));
            }
        }

        [Fact]
        public void DeviceDataAndAnInitialConnectionAreRequested()
        {
            using (StandIn service = Service())
            {
                Register(service, "D1");
                Assert.False(string.IsNullOrEmpty(server.LORROLIO_KmReqDeviceDataCommand1(service.Url, User, Password, Center, "D1")));
                string[] ids = server.LORROLIO_KmReqDeviceDataCommand2(service.Url, User, Password, Center, "D1");
                // Command2 must return two distinct non-empty IDs; empty entries and duplicates
                // are not counted.
                Assert.Equal(2, ids.Distinct().Count(id => !string.IsNullOrEmpty(id)));
                server.LORROLIO_KMRegInitConnection(service.Url, User, Password, Center, "D1");

                // Jobs are collected from the Store by DeviceID, since the calls themselves do not
                // return them.
                cDeviceJobInfo[] jobs = service.Store.Table<cDeviceJobInfo>().Values.Where(j => j.DeviceID == "D1").ToArray();
                // The QuickREAD jobs must carry these three commands in this exact order, and
                // exactly one Setup job must exist.
                Assert.Equal(new[] { "Counter/Total", "Status/Device", "Counter/Toner" },
                    jobs.Where(j => j.JobType == eDeviceJobType.QuickREAD).Select(j => j.Command));
                Assert.Single(jobs, j => j.JobType == eDeviceJobType.Setup);
            }
        }

        [Fact]
        public void PeriodicJobsAreCreatedAndCounted()
        {
            using (StandIn service = Service())
            {
                Register(service, "D1");
                // Command1 takes two times and Command2 one. With an empty command filter the
                // count is 4; "Counter/Total" alone matches 2.
                Assert.True(server.LORROLIO_KmCreatePeriodicJobCommand1(service.Url, User, Password, Center, "D1", "06:00", "22:00"));
                Assert.True(server.LORROLIO_KmCreatePeriodicJobCommand2(service.Url, User, Password, Center, "D1", "12:00"));
                Assert.Equal(4, server.LORROLIO_GetPeriodicJobList(service.Url, User, Password, Center, "D1", ""));
                Assert.Equal(2, server.LORROLIO_GetPeriodicJobList(service.Url, User, Password, Center, "D1", "Counter/Total"));

                // After Command2Again at 13:00 for Status/Device, that command matches 2 jobs. D2
                // was never registered, so it has 0.
                Assert.True(server.LORROLIO_KmCreatePeriodicJobCommand2Again(service.Url, User, Password, Center, "D1", "13:00", "Status/Device"));
                Assert.Equal(2, server.LORROLIO_GetPeriodicJobList(service.Url, User, Password, Center, "D1", "Status/Device"));
                Assert.Equal(0, server.LORROLIO_GetPeriodicJobList(service.Url, User, Password, Center, "D2", ""));
            }
        }
    }
}
