/*
 * Tests for master-data calls on centres, customers, departments, offices and service engineers:
 * create, read, update, delete, list and search. They also check that IDs are validated on both
 * the client and the service side. Each test starts its own StandIn and logs in through LogIn.
 * Reads and lists depend on what the same test created earlier.
 */
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Organisation master data (centres, customers, departments, offices, SEs).</summary>
    public class OrganizationTests
    {
        /// <summary>
        /// Logs in with the pair that every test in this class passes to the StandIn constructor.
        /// </summary>
        private static BRAVOLIXClientUtility LogIn(StandIn service)
        {
            var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
            adk.KmLoginUser("op", "pw");
            return adk;
        }

        [Fact]
        public void OperatorCreatesReadsAndDeletesCentres()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = LogIn(service);
                // Centre IDs are supplied by the caller and come back unchanged, in input order.
                string[] ids = adk.KmCreateCenterInfo(new[] { new clsCenterInfo("C0001", "North"), new clsCenterInfo("C0002", "South") });
                Assert.Equal(new[] { "C0001", "C0002" }, ids);

                // C0002 is asked for first, yet the names come back North then South, which here
                // means C0001 first.
                clsCenterInfo[] read = adk.KmGetCenterInfo(new[] { "C0002", "C0001" });
                Assert.Equal(new[] { "North", "South" }, read.Select(c => c.Name));
                // The registering user is filled in from the logged-in session, not from the
                // request.
                Assert.Equal("op", read[0].RegisterUserID);

                // Only the ID and the memo are set. The later list still shows the name North, so
                // fields left unset are not cleared.
                adk.KmSetCenterInfo(new clsCenterInfo("C0001") { Memo = "HQ" });
                adk.KmDeleteCenterInfo("C0002");
                clsCenterInfoList list = adk.KmGetCenterInfoList();
                // Two centres were created and one was deleted, which leaves one hit.
                Assert.Equal(1, list.NumHit);
                Assert.Equal("North", list.Data[0].Name);
                Assert.Equal("HQ", list.Data[0].Memo);
            }
        }

        [Fact]
        public void CustomersDepartmentsOfficesAndSEsAreCreatedListedAndSearched()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = LogIn(service);
                string[] customers = adk.KmCreateCustomerInfo(new[] { new clsCustomerInfo("Acme", "acme"), new clsCustomerInfo("Apex", "apex"), new clsCustomerInfo("Zeta", "zeta") });
                string department = adk.KmCreateDepartmentInfo(new clsDepartmentInfo("Sales floor", new clsCustomerID(customers[1])));
                // The department reports the customer it was created under, which is Apex.
                Assert.Equal(customers[1], adk.KmGetDepartmentInfo(department).Customer.ID);

                // Customers named A..., newest name first, one per page.
                var named = new[] { new clsCustomerSearch(enumConnector.AND, enumCustomerField.CustomerName, enumStringSign.LikeForward, "A") };
                var byName = new[] { new clsCustomerSort(enumCustomerField.CustomerName, enumOrder.Desc) };
                // "A" as a forward-like match keeps Acme and Apex, so the hit count is 2.
                // Descending by name gives Apex, Acme. Start 1 with count 1 returns only Acme,
                // which shows the start index is zero-based.
                clsCustomerInfoList page = adk.KmGetCustomerInfoList(named, 1, 1, false, byName);
                Assert.Equal(2, page.NumHit);
                Assert.Equal("Acme", page.Data.Single().Name);

                string office = adk.KmCreateOfficeInfo(new clsOfficeInfo("East", "east", "E1", enumOfficeType.ServiceOffice, new clsCenterID("C0001")));
                // An office code is required, so an empty one is refused.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateOfficeInfo(new clsOfficeInfo("West", "west", "", enumOfficeType.ServiceOffice, new clsCenterID("C0001"))));
                // The engineer is attached to the office just created, giving an ID and its office
                // type.
                string se = adk.KmCreateSEInfo(new clsSEInfo("Sam", new clsOfficeID(office, enumOfficeType.ServiceOffice)) { Kana = "sam" });
                clsSEInfoList engineers = adk.KmGetSEInfoList();
                Assert.Equal(se, engineers.Data.Single().ID);
                Assert.Equal(office, engineers.Data[0].Office.ID);
                // The Ex283 list reports each engineer's parent centre, reached through the
                // office's centre C0001.
                Assert.Equal("C0001", adk.KmGetSEInfoListEx283(null, 0, 10, null, true).Data.Single().ParentCenter.ID);

                adk.KmDeleteSEInfo(se);
                // When no engineers are left the list call returns null, not an empty list.
                Assert.Null(adk.KmGetSEInfoList());
            }
        }

        [Fact]
        public void CentreIDsAreCheckedByTheClientAndTheService()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = LogIn(service);
                // A centre ID has five characters.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateCenterInfo(new clsCenterInfo("C1", "North")));
                // The read call checks ID length before calling the service, the same way the
                // create call does.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetCenterInfo(new[] { "C1" }));

                // C0001 now exists, so the next call can fail only because C0009 is absent.
                adk.KmCreateCenterInfo(new clsCenterInfo("C0001", "North"));
                // ... and the client refuses an answer that lacks a centre it asked for.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetCenterInfo(new[] { "C0001", "C0009" }));
            }
        }
    }
}
