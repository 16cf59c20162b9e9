/*
 * Tests logging in and out against a StandIn built with the accepted "user:password" pair.
 */
using BrineRen.ADK.Client;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Connect to the web service, log in and out.</summary>
    public class SessionTests
    {
        [Fact]
        public void OperatorConnectsLogsInAndOut()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                Assert.Equal(enumLoginResult.OK, adk.KmLoginUser("op", "pw"));
                Assert.Equal(enumResult.OK, adk.KmLogoutUser());
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                // A wrong password returns NG_Pass instead of throwing.
                Assert.Equal(enumLoginResult.NG_Pass, adk.KmLoginUser("op", "wrong"));
            }
        }
    }
}
