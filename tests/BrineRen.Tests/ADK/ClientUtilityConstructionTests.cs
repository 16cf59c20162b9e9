using System.Net;
using System.Net.Sockets;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>The checks BRAVOLIXClientUtility makes before any web call succeeds.</summary>
    public class ClientUtilityConstructionTests
    {
        [Fact]
        public void ALanguageOfThreeLettersIsRefused()
        {
            Assert.Throws<BRAVOLIX_ParameterException>(
                () => new BRAVOLIXClientUtility("http://127.0.0.1/Service.asmx", "eng", "Acme_Tool"));
        }

        [Fact]
        public void AServiceThatCannotBeReachedFailsTheConnectionCheck()
        {
            // A port that was free a moment ago: nothing listens there, so the connection is refused.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // The constructor turns the WebException of its connection check into this exception.
            Assert.Throws<BRAVOLIX_SecurityExeption>(
                () => new BRAVOLIXClientUtility("http://127.0.0.1:" + port + "/Service.asmx", "en", "Acme_Tool"));
        }
    }
}
