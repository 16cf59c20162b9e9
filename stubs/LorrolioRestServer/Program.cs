// Stand-in for the REST server that SeltaVan's LORROLIORestClient posts e-mail accounts to (the
// real server is not available). Start it with
//   mono LorrolioRestServer.exe --prefix http://127.0.0.1:8091/ --token <token>
// and point the client's appSettings LORROLIORestBaseAddress / LORROLIORestAccessToken at it.
using System;
using System.Threading;

namespace LorrolioRestServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string prefix = "http://127.0.0.1:8091/";
            string token = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--prefix") prefix = args[i + 1];
                else if (args[i] == "--token") token = args[i + 1];
            }
            if (string.IsNullOrEmpty(token))
            {
                Console.Error.WriteLine("usage: LorrolioRestServer.exe [--prefix http://127.0.0.1:8091/] --token <token>");
                return 2;
            }
            using (RestServer server = new RestServer(prefix, token))
            {
                server.Start();
                Console.WriteLine("LORROLIO REST stand-in listening on " + prefix + RestServer.EmailAddressPath);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
