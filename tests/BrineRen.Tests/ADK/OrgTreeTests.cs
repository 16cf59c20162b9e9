/*
 * Tests for building a small organisation through the client against a StandIn service, reading
 * its customer, DCA and communication trees, converting those trees back to service form, and
 * moving a department to another customer. The Organisation helper logs in, then creates a centre,
 * a ComServer, two customers, a department and a device, in that order. Later entities refer to
 * the IDs of earlier ones. Each test makes its own StandIn inside a using block, so no store
 * contents carry over between tests.
 */
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>The organisation trees.</summary>
    public class OrgTreeTests
    {
        /// <summary>Centre C0001 with ComServer CS1; customers CU1 (department DP1, device D1 in DP1) and CU2.</summary>
        private static BRAVOLIXClientUtility Organisation(StandIn service, out string cu1, out string cu2, out string dp1)
        {
            // Callers build the StandIn with "op:pw", which is the user and password pair logged
            // in on the next line.
            var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
            adk.KmLoginUser("op", "pw");
            adk.KmCreateCenterInfo(new clsCenterInfo("C0001", "North"));
            adk.KmCreateCommServerInfo(new clsComServerInfo("CS1", new clsCenterID("C0001"), 60, "Gate-1"));
            // The service generates the customer IDs and returns them in input order: index 0 is
            // Acme and index 1 is Apex. The name lookup for "Apex" at the end of the move test
            // depends on this order.
            string[] customers = adk.KmCreateCustomerInfo(new[] { new clsCustomerInfo("Acme", "acme"), new clsCustomerInfo("Apex", "apex") });
            cu1 = customers[0];
            cu2 = customers[1];
            // The department belongs to the first customer, so that customer's tree has a
            // department level between the customer and the device.
            dp1 = adk.KmCreateDepartmentInfo(new clsDepartmentInfo("Sales floor", new clsCustomerID(cu1)));
            // The device names the centre, ComServer, customer and department created above, so it
            // appears in both the customer tree and the ComServer tree.
            adk.KmCreateDeviceInfo(new clsDeviceInfo("D1", new clsCenterID("C0001"), new clsComServerID("CS1"), new clsCustomerID(cu1), "P1")
            {
                Name = "Copier", SerialNumber = "SN1", CustomerDepartment = new clsDepartmentID(dp1),
            });
            return adk;
        }

        [Fact]
        public void OperatorMovesADepartmentToAnotherCustomer()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = Organisation(service, out string cu1, out string cu2, out string dp1);
                // The customer tree is customer, then department, then device, so the device is
                // read two levels below the root.
                clsOrgInfo tree = adk.KmGetOrganizeCustomerTreeInfo(new clsCustomerID(cu1), true);
                Assert.Equal(dp1, tree.ChildOrg.Single().ID);
                Assert.Equal("D1", tree.ChildOrg[0].ChildOrg.Single().ID);
                // Converted back for the service, each node keeps its own values at every depth.
                var sent = (cOrgInfo)((clsOrgInfoEX283)tree).ConvertToWebIF();
                Assert.Equal(dp1, sent.ChildOrg.Single().ID);
                Assert.Equal("D1", sent.ChildOrg[0].ChildOrg.Single().ID);
                // The agent is registered under the first customer and then comes back as the only
                // child in that customer's DCA tree.
                adk.KmCreateDCAInfo(new clsDCAInfoEX283("A1", new clsCenterID("C0001"), 60, "Agent-1", new clsCustomerID(cu1)));
                Assert.Equal("A1", adk.KmGetOrganizeCustomerDCATreeInfo(new clsCustomerID(cu1), false).ChildOrg.Single().ID);

                // Only the department is moved. The device is not listed, yet it stays under the
                // department, as the parent check after the move shows.
                var department = new clsEntityID[] { new clsDepartmentID(dp1) };
                Assert.True(adk.KmCheckOrganizationLogicIsValid(department, new clsCustomerID(cu2)));
                adk.KmMoveOrganizeCustomerTreeInfo(department, new clsCustomerID(cu2));

                // After the move the department's logical parent is the second customer, and the
                // device's parent is still the department.
                Assert.Equal(cu2, adk.KmGetParentEntityInfo(new clsDepartmentID(dp1), enumOrgTreeType.LOGICAL_CUSTOMER).ID);
                Assert.Equal(dp1, adk.KmGetParentEntityInfo(new clsDeviceID("C0001", "D1"), enumOrgTreeType.LOGICAL_CUSTOMER).ID);
                // The first customer has no children left once its only department has moved.
                Assert.Empty(adk.KmGetOrganizeCustomerTreeInfo(new clsCustomerID(cu1), true).ChildOrg);
                // This overload looks the customer up by name: "Apex" resolves to the second
                // customer, whose single child is the moved department.
                Assert.Equal(cu2, adk.KmGetOrganizeCustomerTreeInfo(null, "Apex", false, null).ChildOrg.Single().ID);
            }
        }

        [Fact]
        public void ComTreeShowsCentresComServersAndDevices()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = Organisation(service, out _, out _, out _);
                // The communication tree runs root, then centre, then ComServer, then device, so
                // D1 sits three levels down.
                clsOrgInfo tree = adk.KmGetOrganizeComTreeInfo(null, true);
                clsOrgInfo centre = tree.ChildOrg.Single();
                Assert.Equal(enumEntity.Center, centre.OrgType);
                Assert.Equal("CS1", centre.ChildOrg.Single().ID);
                Assert.Equal("D1", centre.ChildOrg[0].ChildOrg.Single().ID);
                // The converted tree keeps the same three-level shape, with centre C0001, then its
                // single ComServer, then the single device D1.
                var sent = (cOrgInfo)((clsOrgInfoEX29)tree).ConvertToWebIF();
                Assert.Equal("C0001", sent.ChildOrg.Single().ID);
                Assert.Equal("D1", sent.ChildOrg[0].ChildOrg.Single().ChildOrg.Single().ID);
            }
        }

        [Fact]
        public void MovesTheTreeDoesNotHaveAreRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                BRAVOLIXClientUtility adk = Organisation(service, out _, out string cu2, out _);
                // The client takes only customers, departments and devices in the customer tree.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmMoveOrganizeCustomerTreeInfo(new clsEntityID[] { new clsCenterID("C0001") }, new clsCustomerID(cu2)));
            }
        }
    }
}
