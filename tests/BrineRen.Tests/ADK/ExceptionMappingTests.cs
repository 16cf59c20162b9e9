/*
 * Shows that a client call made after the service has gone throws BRAVOLIX_ConnectionException.
 * The call also writes its method name into a daily error log next to the client assembly.
 */
using System;
using System.IO;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>BrineRen.ADK.Common: how a failed web-service call reaches the caller and the error log.</summary>
    public class ExceptionMappingTests
    {
        [Fact]
        public void LostServerIsAConnectionExceptionAndIsLogged()
        {
            var service = new StandIn("op:pw");
            var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
            Assert.Equal(enumLoginResult.OK, adk.KmLoginUser("op", "pw"));
            // The service is disposed after a successful login, so the next call finds no server.
            service.Dispose();

            Assert.Throws<BRAVOLIX_ConnectionException>(() => adk.KmGetCenterInfo("C0001"));
            // The log file name carries today's date as yyyyMMdd, so there is one file per day.
            string log = Path.Combine(Path.GetDirectoryName(typeof(BRAVOLIXClientUtility).Assembly.Location),
                "ADKError_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Contains("METHOD=[KmGetCenterInfo]", File.ReadAllText(log));
        }
    }
}
