// Runs SeltaVan's jobs once against the running stand-ins (stubs/BravolixWebService for the
// management server, stubs/LorrolioRestServer for the REST server, whose address and token are in
// App.config): logs in, lists customers and devices, registers a device, creates a periodic job
// and posts an e-mail account, printing each result.
using System;
using BrineRen.ADK.Client;
using SeltaVan;

namespace SeltaVanExample
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 8)
            {
                Console.Error.WriteLine("usage: SeltaVanExample.exe <serviceUrl> <userID> <password> <centerID> <newDeviceID> <productID> <emailSerialNumber> <emailPassword>");
                return 2;
            }
            string url = args[0], user = args[1], password = args[2], center = args[3], device = args[4], product = args[5];
            var server = new BRAVOLIXServerConfiguration();

            Console.WriteLine("login: " + server.LORROLIO_KmLoginUser(url, user, password, center));
            if (server.LORROLIO_KMgetCenterID(url, user, password, center) == null)
            {
                // A new stand-in has no centres: register the centre and its communication server
                // through the ADK first, as the server's administrator would.
                var adk = new BRAVOLIXClientUtility(url, "en", "SELTAVAN_LORRO");
                adk.KmLoginUser(center, user, password);
                adk.KmCreateCenterInfo(new clsCenterInfo(center, "Example centre"));
                adk.KmCreateCommServerInfo(new clsComServerInfo("CS1", new clsCenterID(center), 60, "Example server"));
                adk.KmLogoutUser();
                server.LORROLIO_KmCreateCustomerInfo(url, user, password, "Example customer", "エグザンプル", null);
            }
            Console.WriteLine("centre: " + server.LORROLIO_KMgetCenterID(url, user, password, center));

            string[,] customers = server.LORROLIO_KmGetCustomerInfoList(url, user, password, center) ?? new string[0, 2];
            for (int i = 0; i < customers.GetLength(0); i++)
            {
                Console.WriteLine("customer: " + customers[i, 0] + " " + customers[i, 1]);
            }
            foreach (string id in server.LORROLIO_KmGetDeviceDispInfoList(url, user, password, center) ?? new string[0])
            {
                Console.WriteLine("device: " + id);
            }

            string customer = customers.GetLength(0) > 0 ? customers[0, 0] : null;
            Console.WriteLine("register " + device + ": " + server.LORROLIO_KMCreateDeviceInfo(url, user, password,
                device, product, 6, null, customer, null, null, "00:11:22:33:44:55", center));
            Console.WriteLine("periodic job at 06:00: " + server.LORROLIO_KmCreatePeriodicJobCommand2(url, user, password, center, device, "06:00"));

            Console.WriteLine("post e-mail account: " + new LORROLIORestClient().LORROLIO_EmailAddress(args[6], args[7]));
            return 0;
        }
    }
}
