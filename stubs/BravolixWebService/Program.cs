// A stand-in for the device-management web service (BRAVOLIX_Client_WebIF/Service.asmx), for
// running the ADK here: the real service commands other machines and is not part of this code
// base. It answers the ADK's SOAP calls from state kept in memory (Store), and reads the records
// that only devices report from an XML data file.
//
//   mono BravolixWebService.exe --prefix http://127.0.0.1:8090/BRAVOLIX_Client_WebIF/
//        --user <id>:<password>[:<roleID>] [--user ...] [--data <file.xml>]
//
// The ADK's URL is then <prefix>Service.asmx.
using System;
using System.Threading;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string prefix = null;
            var store = new Store();
            for (int i = 0; i < args.Length; i += 2)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (value == null ? null : args[i])
                {
                    case "--prefix": prefix = value; break;
                    case "--user": AddUser(store, value); break;
                    case "--data": store.Load(value); break;
                    default: return Usage();
                }
            }
            if (prefix == null)
            {
                return Usage();
            }
            using (Start(prefix, store))
            {
                Console.WriteLine("Listening on " + prefix + "Service.asmx");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        private static int Usage()
        {
            Console.Error.WriteLine("usage: BravolixWebService.exe --prefix http://<host>:<port>/<path>/ --user <id>:<password>[:<roleID>] [--user ...] [--data <file.xml>]");
            return 2;
        }

        /// <summary>Starts answering the web methods on the prefix (which ends with '/').</summary>
        public static SoapHost Start(string prefix, Store store)
        {
            var host = new SoapHost(prefix, new WebService(store), typeof(Service));
            host.Start();
            return host;
        }

        /// <summary>Adds a user given as "id:password" or "id:password:roleID".</summary>
        public static void AddUser(Store store, string user)
        {
            string[] parts = user.Split(':');
            if (parts.Length < 2)
            {
                throw new ArgumentException("A user is <id>:<password>[:<roleID>]: " + user);
            }
            store.Table<cUserInfo>()[parts[0]] = new cUserInfo
            {
                UserID = parts[0],
                Password = parts[1],
                Role = parts.Length > 2 ? new cRoleID { ID = parts[2] } : null,
            };
        }
    }
}
