using System.Text;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Bulk export and import of SE information and of the device types.</summary>
    public class BulkTests
    {
        private static StandIn ServiceWithSEs()
        {
            var service = new StandIn("admin:pw");
            service.Store.Table<cSEInfo>()["SE1"] = new cSEInfo { ID = "SE1", Name = "Aoki", Kana = "アオキ" };
            service.Store.Table<cSEInfo>()["SE2"] = new cSEInfo { ID = "SE2", Name = "Baba, Jr.", Person = new cSupportPersonInfo { Phone = "03-1" } };
            service.Store.Table<cSEInfo>()["XX9"] = new cSEInfo { ID = "XX9", Name = "Other" };
            return service;
        }

        private static string Export(BRAVOLIXClientUtility adk)
        {
            int job = adk.KmCreateBulkExportJob(enumBulkType.SEInfo,
                new[] { new clsSEDispSearch(enumConnector.AND, enumSEDispField.SEID, enumStringSign.LikeForward, "SE") },
                0, 1000, new[] { new clsSEDispSort(enumSEDispField.SEID, enumOrder.Desc) }, new object[] { "D1" });
            Assert.Equal(enumBulkStatus.Succeeded, adk.KmGetBulkProgress(job).Status);
            return Encoding.UTF8.GetString(adk.KmGetBulkExportData(job));
        }

        [Fact]
        public void ExportedSEsAreEditedAndImportedBack()
        {
            using (StandIn service = ServiceWithSEs())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("admin", "pw");
                string csv = Export(adk);
                Assert.Equal("SEID,SEName,SEKana,SupportPersonPhone,SupportPersonEmail\r\nSE2,\"Baba, Jr.\",,03-1,\r\nSE1,Aoki,アオキ,,\r\n", csv);

                int import = adk.KmCreateBulkImportJob(enumBulkType.SEInfo, Encoding.UTF8.GetBytes(csv.Replace("SE1,Aoki", "SE1,Aoki Ken")));
                clsBulkRWInfo progress = adk.KmGetBulkProgress(import);
                Assert.Equal(enumBulkStatus.Succeeded, progress.Status);
                Assert.Equal(2, progress.DoneCount);
                Assert.Equal("Aoki Ken", adk.KmGetSEInfo("SE1").Name);

                service.Store.Table<cDeviceInfo>()["D1"] = new cDeviceInfo { ID = "D1", Center = new cCenterID { ID = "C0001" } };
                adk.KmCreatePdMScoreWatchingLimitData(new clsTargetDevice("C0001", "D1"), new[] { new clsPdMScoreWatchingLimitDataInfo { PdMPartsCode = "DRUM1", Threshold1 = 0.8 } });
                int export = adk.KmCreateBulkExportJob(enumBulkType.DevicePdMScoreThreshold,
                    new[] { new clsDeviceDispSearch(enumConnector.AND, enumDeviceDispField.DeviceID, enumStringSign.Equal, "D1") }, 0, 1000, null, null);
                byte[] limits = adk.KmGetBulkExportData(export);
                Assert.Equal("DeviceID,PdMScoreLimits\r\nD1,DRUM1:0.8:-1\r\n", Encoding.UTF8.GetString(limits));
                Assert.Equal(1, adk.KmGetBulkProgress(adk.KmCreateBulkImportJob(enumBulkType.DevicePdMScoreThreshold, limits)).DoneCount);
            }
        }

        [Fact]
        public void BadArgumentsAndUnknownJobsAreRefused()
        {
            using (StandIn service = ServiceWithSEs())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("admin", "pw");
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateBulkExportJob(enumBulkType.SEInfo, null, 0, 10, null, null));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateBulkExportJob(enumBulkType.SEInfo,
                    new clsSearch[] { new clsDeviceDispSearch() }, 0, 10, null, new object[] { "D1" }));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateBulkImportJob(enumBulkType.SEInfo, null));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetBulkProgress(42));
            }
        }
    }
}
