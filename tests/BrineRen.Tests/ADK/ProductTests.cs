/*
 * Tests for the product catalogue through the client. Models and a device are seeded directly into
 * the StandIn tables. The tests then list, read, search, page and update products, register a
 * third-party model, and read the parts items of a device's model. Catalogue returns a live
 * StandIn, which each test disposes through using.
 */
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>The product (model) catalogue.</summary>
    public class ProductTests
    {
        /// <summary>A service whose catalogue has models P1 and P2, and device D1 (a P2) in centre C1.</summary>
        private static StandIn Catalogue()
        {
            // Tables are keyed by ID, so the seeded entries are found by their product or device
            // ID.
            var service = new StandIn("op:pw");
            service.Store.Table<cProductInfoEX2110>()["P1"] = new cProductInfoEX2110 { ProductID = "P1", ProductName = "bizhub 1", Manufacture = "KM" };
            service.Store.Table<cProductInfoEX2110>()["P2"] = new cProductInfoEX2110
            {
                ProductID = "P2", ProductName = "bizhub 2", Manufacture = "KM",
                PartsCounter = new cProductPMItems[] { new cProductPMItemsEX262SR1 { Name = "Drum", ItemNo = 1, Threshold = 100, Threshold2 = 200 } },
            };
            // Device D1 points at product P2, which is how the per-device parts lookup reaches
            // P2's Drum item.
            service.Store.Table<cDeviceInfo>()["D1"] = new cDeviceInfo { ID = "D1", Center = new cCenterID { ID = "C1" }, ProductID = "P2" };
            return service;
        }

        [Fact]
        public void OperatorReadsTheCatalogueAndRegistersAThirdPartyModel()
        {
            using (StandIn service = Catalogue())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");

                clsProductID[] names = adk.KmGetProductNameList();
                // The name list returns both seeded models, P1 then P2.
                Assert.Equal(new[] { "P1", "P2" }, names.Select(n => n.ID));
                // Entries come back as the EX2100 type, and the cast is needed to read the
                // manufacturer.
                Assert.Equal("KM", ((clsProductIDEX2100)names[1]).Manufacture);

                Assert.Equal("bizhub 2", adk.KmGetProductInfo(new[] { "P2" })[0].ProductName);

                // No product ID is given, so the service assigns one and returns it; the search
                // below finds it by that ID.
                string[] ids = adk.KmSetThirdProductInfo(new[] { new clsThirdProductInfo { ProductName = "LaserJet 9", Manufacture = "HP" } });
                var byName = new[] { new clsProductInfoSearch(enumConnector.AND, enumProductInfoField.ProductName, enumStringSign.LikeForward, "Laser") };
                // A "Laser" name prefix matches only the third-party model. The sort is null, with
                // start 0 and count 10.
                clsThirdProductInfoList found = adk.KmGetThirdProductInfoList(byName, null, 0, 10, false);
                Assert.Equal(1, found.NumHit);
                Assert.Equal(ids[0], found.Data[0].ProductID);
                Assert.Equal("HP", found.Data[0].Manufacture);

                // D1 at C1 resolves to P2, whose single parts item keeps its extended EX262SR1
                // fields such as the second threshold.
                clsProductPMItemsEX262SR1 drum = adk.KmGetPartsProductInfoByDevice(new clsTargetDevice("C1", "D1")).Single();
                Assert.Equal("Drum", drum.Name);
                Assert.Equal(200, drum.Threshold2);

                // A new model needs no Segment, but its check reports a missing code name.
                var model = new clsProductInfoEX2110 { ProductID = "P3", ProductName = "bizhub 3", KMIFCode = 1 };
                // The check fails here only because CodeName is missing; setting it on the next
                // line makes the same check pass.
                Assert.False(model.CheckInputItemForCreate());
                model.CodeName = "C3";
                Assert.True(model.CheckInputItemForCreate());

                // The update renames P2, and the single-ID read returns the new name.
                adk.KmSetProductInfo(new clsProductInfo { ProductID = "P2", ProductName = "bizhub 2e", KMIFCode = 1 }, "en");
                Assert.Equal("bizhub 2e", adk.KmGetProductInfo("P2").ProductName);
            }
        }

        [Fact]
        public void ProductListIsSearchedAndPaged()
        {
            using (StandIn service = Catalogue())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var km = new[] { new clsProductInfoSearch(enumConnector.AND, enumProductInfoField.Manufacture, enumStringSign.Equal, "KM") };
                var byIdDesc = new[] { new clsProductInfoSort(enumProductInfoField.ProductID, enumOrder.Desc) };

                // Manufacturer "KM" matches P1 and P2. Descending by ID gives P2, P1, and start 1
                // with count 1 returns only P1.
                clsProductInfoList page = adk.KmGetProductInfoList(km, 1, 1, byIdDesc);

                Assert.Equal(2, page.NumHit);
                Assert.Equal("P1", page.Data.Single().ProductID);
            }
        }

        [Fact]
        public void ProductIdsAreCheckedBeforeTheCallAndAnUnknownOneIsADatabaseError()
        {
            using (StandIn service = Catalogue())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // An eleven-character ID is refused before the call, while the well-formed but
                // unknown P9 reaches the service and fails there.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetProductInfo(new[] { "P234567890X" }));
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmGetProductInfo(new[] { "P9" }));
                // Updating an unknown product fails in the service the same way reading one does.
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmSetProductInfo(new clsProductInfo { ProductID = "P9", KMIFCode = 1 }, "en"));
                // A list entry whose code was never given is a parameter error, not a crash.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmSetProductInfo(new clsProductInfo { ProductID = "P2", KMIFCode = 1, JamCode = new[] { new clsProductList { Name = "Misfeed" } } }, "en"));
            }
        }
    }
}
