/*
 * Starts the REST server on a free loopback port for each test. It then posts an e-mail account
 * through the REST client, created in a separate AppDomain whose config file names that server and
 * token, and checks what the server recorded. The server is disposed along with the test instance.
 * The domain and its config file are removed after each post.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using LorrolioRestServer;
using SeltaVan;
using Xunit;

namespace BrineRen.Tests.SeltaVan
{
    /// <summary>
    /// Runs the LORROLIO REST stand-in in-process on a free loopback port. LORROLIORestClient reads
    /// its base address and token from appSettings, which Mono neither lets a program change nor
    /// re-reads, so the client runs in an AppDomain of its own whose config file the test writes.
    /// </summary>
    public class RestClientTests : IDisposable
    {
        /// <summary>
        /// The server is started with this token and the client is configured with it, so the two
        /// must stay equal for the post to be accepted.
        /// </summary>
        private const string Token = "test-token-3f9c";
        private readonly string prefix;
        private readonly RestServer server;

        public RestClientTests()
        {
            // Binding port 0 makes the OS pick a free port. The probe is stopped so the server can
            // bind that port itself.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            prefix = "http://127.0.0.1:" + port + "/";
            server = new RestServer(prefix, Token);
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void PostsTheEmailAccountWithTheToken()
        {
            // The status code is returned from inside the other domain. The server's record must
            // then hold exactly one body carrying both fields.
            Assert.Equal(200, PostWithSettings(Token, "SN-0001", "pass-1"));

            Assert.Single(server.Posted);
            Assert.Equal("SN-0001", (string)server.Posted[0]["EmailSerialNumber"]);
            Assert.Equal("pass-1", (string)server.Posted[0]["EmailPassword"]);
        }

        private int PostWithSettings(string token, string serialNumber, string password)
        {
            string config = Path.Combine(Path.GetTempPath(), "seltavan-rest-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n" +
                "    <add key=\"LORROLIORestBaseAddress\" value=\"" + prefix + "\" />\n" +
                "    <add key=\"LORROLIORestAccessToken\" value=\"" + token + "\" />\n" +
                "  </appSettings>\n</configuration>\n");
            // ApplicationBase is the test's own folder, so the new domain can load this assembly
            // and the client's. ConfigurationFile makes the domain read its appSettings from the
            // file just written.
            AppDomain domain = AppDomain.CreateDomain("seltavan-rest", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                // Poster derives from MarshalByRefObject, so the call runs inside the new domain
                // and only the int status crosses back.
                Poster poster = (Poster)domain.CreateInstanceAndUnwrap(typeof(Poster).Assembly.FullName, typeof(Poster).FullName);
                return poster.Post(serialNumber, password);
            }
            finally
            {
                // Unloading in finally removes the domain even when the post throws, and the
                // config file is deleted after that.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        private sealed class Poster : MarshalByRefObject
        {
            public int Post(string serialNumber, string password)
            {
                return new LORROLIORestClient().LORROLIO_EmailAddress(serialNumber, password);
            }
        }
    }
}
