/*
 * Checks user and role handling through the ADK client against an in-process service created with
 * an admin account. One test takes a user through creation, read-back, locking, unlocking, a
 * password change and deletion. It uses a second client to try logging in as that user. The other
 * test checks that a user without a role is refused.
 */
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Users, roles and account security.</summary>
    public class UsersTests
    {
        /// <summary>
        /// Every test starts from a client logged in as the admin whose credentials the service was
        /// created with.
        /// </summary>
        private static BRAVOLIXClientUtility LogIn(StandIn service)
        {
            var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
            adk.KmLoginUser("admin", "pw");
            return adk;
        }

        /// <summary>
        /// Creates a role with empty application and entity ACLs. The test then replaces the stored
        /// entity ACLs directly in the service's table.
        /// </summary>
        private static clsRoleInfo Role(string id)
        {
            return new clsRoleInfo(id, "Operators", new clsApplicationAcl[0], new clsEntityAcl[0]);
        }

        [Fact]
        public void AdministratorManagesAUserAndTheUserLogsIn()
        {
            using (var service = new StandIn("admin:pw"))
            {
                BRAVOLIXClientUtility adk = LogIn(service);
                Assert.Equal("R1", adk.KmCreateRoleInfo(Role("R1")));
                // The service may list an extended entity ACL before a plain one.
                service.Store.Table<cRoleInfo>()["R1"].EntityAcl = new cEntityAcl[]
                {
                    new cEntityAclEX29 { EntityType = eAclEntity.Customer, EntityID = "CU1", EntityName = "Acme" },
                    new cEntityAcl { EntityType = eAclEntity.Customer, EntityID = "CU2" },
                };
                // The mixed array must come back in order, with each element mapped to its own
                // client type. Index 0 therefore casts to the EX29 type and index 1 stays a plain
                // ACL.
                clsEntityAcl[] acl = adk.KmGetRoleInfo("R1").EntityAcl;
                Assert.Equal("Acme", ((clsEntityAclEX29)acl[0]).EntityName);
                Assert.Equal("CU2", acl[1].EntityID);
                adk.KmCreateUserInfo(new[] { new clsUserInfo("U1", "first", "Ann", new clsRoleID("R1")), new clsUserInfo("U2", "second", "Bob", new clsRoleID("R1")) });

                clsUserInfo u1 = adk.KmGetUserInfo("U1");
                Assert.Equal("Ann", u1.Name);
                Assert.Equal("R1", u1.Role.ID);
                // The password is not returned when a user is read back.
                Assert.Null(u1.Password);

                // This second client is not logged in yet. It is used to try the user's own login
                // while the admin locks and unlocks the account.
                var asU1 = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLockUser("U1");
                Assert.True(adk.KmGetUserInfo("U1").IsLocked);
                // A locked user's login yields NG_Prohibited rather than an exception.
                Assert.Equal(enumLoginResult.NG_Prohibited, asU1.KmLoginUser("U1", "first"));
                adk.KmUnlockUser(new clsUserInfo("U1"));
                Assert.False(adk.KmGetUserInfo("U1").IsLocked);

                adk.KmSetUserPassword("U1", "first", "changed");
                Assert.Equal(enumLoginResult.OK, asU1.KmLoginUser("U1", "changed"));

                adk.KmDeleteUserInfo("U1");
                // After U1 is deleted, the list holds U2 and the admin. Sorting ordinally makes
                // the comparison independent of the order the service returns.
                Assert.Equal(new[] { "U2", "admin" }, adk.KmGetUserInfoList().Data.Select(u => u.UserID).OrderBy(id => id, System.StringComparer.Ordinal));
            }
        }

        [Fact]
        public void UsersAndRolesAreCheckedByTheClientAndTheService()
        {
            using (var service = new StandIn("admin:pw"))
            {
                BRAVOLIXClientUtility adk = LogIn(service);
                // A user needs a role ...
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateUserInfo(new clsUserInfo("U1", "pw", "Ann", null)));
            }
        }
    }
}
