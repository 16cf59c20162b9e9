/*
 * Writes four device records straight into the StandIn store, then checks the client's device
 * display calls against them. These cover a field search with paging, a meta search on the
 * nickname, single-device reads and argument checks. Every call passes the same Fields array.
 */
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Search the device list and read devices' display rows.</summary>
    public class DeviceDispTests
    {
        /// <summary>
        /// The columns requested by every display call in this file.
        /// </summary>
        private static readonly enumDeviceDispField[] Fields = { enumDeviceDispField.DeviceID, enumDeviceDispField.NickName, enumDeviceDispField.CustomerID };

        [Fact]
        public void OperatorSearchesPagesAndReadsDevices()
        {
            using (var service = new StandIn("op:pw"))
            {
                // Registered devices as KmCreateDeviceInfo keeps them, keyed by device ID.
                foreach (var d in new[] { "D1:C0001:X1:Osaka-1F", "D2:C0001:X2:Kobe", "D3:C0001:Y1:Osaka-2F", "D4:C0002:X3:Nara" })
                {
                    // Each string is ID:centre:product:name. For example, "D2:C0001:X2:Kobe" gives
                    // ID D2, centre C0001, product X2 and name Kobe.
                    string[] f = d.Split(':');
                    service.Store.Table<cDeviceInfo>()[f[0]] = new cDeviceInfo
                    {
                        ID = f[0], Center = new cCenterID { ID = f[1] }, ProductID = f[2], Name = f[3], Customer = new cCustomerID { ID = "CU1" },
                    };
                }
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // Centre C0001 with a product starting with "X" matches only D1 and D2. D3 has
                // product Y1, and D4 is in centre C0002.
                var search = new[]
                {
                    new clsDeviceDispSearch(enumConnector.AND, enumDeviceDispField.CenterID, enumStringSign.Equal, "C0001"),
                    new clsDeviceDispSearch(enumConnector.AND, enumDeviceDispField.ProductID, enumStringSign.LikeForward, "X"),
                };
                var byIdDesc = new[] { new clsDeviceDispSort(enumDeviceDispField.DeviceID, enumOrder.Desc) };

                // Page size is 1, with start 0 and then start 1, sorted by ID descending. D2 comes
                // first and D1 second, while NumHit still reports both matches.
                clsDeviceDispInfoList first = adk.KmGetDeviceDispInfoList(search, 0, 1, byIdDesc, Fields);
                clsDeviceDispInfoList second = adk.KmGetDeviceDispInfoList(search, 1, 1, byIdDesc, Fields);
                Assert.Equal(2, first.NumHit);
                Assert.Equal("D2", first.Data.Single().ID);
                Assert.Equal("D1", second.Data.Single().ID);

                // A nickname search for "Osaka" matches D1 (Osaka-1F) and D3 (Osaka-2F), and
                // descending ID order returns D3 first.
                clsDeviceDispInfoList osaka = adk.KmGetDeviceDispInfoList("Osaka", new[] { enumMetaSerachDeviceField.NickName }, null, 0, 50, byIdDesc, Fields);
                Assert.Equal(new[] { "D3", "D1" }, osaka.Data.Select(d => d.ID));

                clsDeviceDispInfo d1 = adk.KmGetDeviceDispInfo(new clsTargetDevice("C0001", "D1"), Fields);
                Assert.Equal("Osaka-1F", d1.Name);
                Assert.Equal("CU1", d1.Customer.ID);
                // An unregistered device yields null rather than an exception.
                Assert.Null(adk.KmGetDeviceDispInfo(new clsTargetDevice("C0001", "D9"), Fields));
            }
        }

        [Fact]
        public void PagingAndMetaSearchArgumentsAreChecked()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // A count of 1001 is refused.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetDeviceDispInfoList(null, 0, 1001, null, Fields));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetDeviceDispInfoList("", new[] { enumMetaSerachDeviceField.NickName }, null, 0, 50, null, Fields));
            }
        }
    }
}
