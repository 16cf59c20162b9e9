using System;
using System.Net;
using System.Net.Sockets;
using BravolixWebService;

namespace BrineRen.Tests.Support
{
    /// <summary>
    /// The stand-in for the device-management web service (stubs/BravolixWebService), run in this
    /// process on a free loopback port. Tests fill its Store with what only devices report.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly SoapHost host;

        public Store Store { get; } = new Store();

        /// <summary>The web service's URL to give the ADK.</summary>
        public string Url { get; }

        /// <param name="users">Users who may log in, each "id:password" or "id:password:roleID".</param>
        public StandIn(params string[] users)
        {
            foreach (string user in users)
            {
                Program.AddUser(Store, user);
            }
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string prefix = "http://127.0.0.1:" + port + "/BRAVOLIX_Client_WebIF/";
            host = Program.Start(prefix, Store);
            Url = prefix + "Service.asmx";
        }

        public void Dispose()
        {
            host.Dispose();
        }
    }
}
