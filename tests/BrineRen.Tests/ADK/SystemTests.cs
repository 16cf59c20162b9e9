/*
 * Exercises the ADK client's system calls against an in-process service. Each test creates the
 * service, builds a client on its Url and logs in before making any other call. The tests then
 * assert on version records, supported functions, CSRA status and URIs, certification, licence
 * requests and the client's argument checks. Data is planted straight into the service's Store,
 * through Report or by writing rows into a Table, so the client reads back exactly what the test
 * put there. Each service is disposed at the end of its using block.
 */
using System;
using System.Linq;
using BravolixWebService;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>System version, supported functions and certification.</summary>
    public class SystemTests
    {
        /// <summary>
        /// Builds a version record with a single module that carries the same version string as the
        /// system. This lets the test check that the module list comes back together with the
        /// record in force.
        /// </summary>
        private static clsBRAVOLIXVersion Version(string system, DateTime updated)
        {
            return new clsBRAVOLIXVersion
            {
                SystemVersion = system, OSVersion = "Linux", HardwareInfo = "x64", UpdateDate = updated,
                ModuleVersion = new[] { new clsVersionInfo { Name = "WebIF", Version = system } },
            };
        }

        [Fact]
        public void VersionsAreRecordedAndTheNewestIsInForce()
        {
            using (var service = new StandIn("admin:pw"))
            {
                // Reports the extended supported-function record under the service's system ID.
                // KmGetSupportedFunction later returns it as the EX2110 client type with
                // ThirdDeviceEnabled set.
                service.Store.Report(WebService.SystemID, new cSupportedFunctionEX2110 { ThirdDeviceEnabled = true, CSRAEnabled = true });
                // KmSyncCSRAStatus and KmGetCSRAUri look up this com server and the device that
                // points to it by ID. The URI's host and port come from this server's address and
                // its port entry.
                service.Store.Table<cComServerInfo>()["CS1"] = new cComServerInfo { ID = "CS1", IPAddress = "10.0.0.5", PortInfo = new[] { new cComServerPortInfo { Port = 8080, Protocol = eCommType.HTTP } } };
                service.Store.Table<cDeviceInfo>()["D1"] = new cDeviceInfo { ID = "D1", Center = new cCenterID { ID = "C0001" }, ComServer = new cComServerID { ID = "CS1" } };
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("admin", "pw");
                // The two versions are set in date order. KmGetSystemVersion must return the one
                // with the later UpdateDate, while the history query below finds the earlier one
                // because only its date falls inside the range.
                adk.KmSetSystemVersion(Version("2.10", new DateTime(2024, 1, 10)));
                adk.KmSetSystemVersion(Version("2.11", new DateTime(2024, 6, 1)));

                clsBRAVOLIXVersion now = adk.KmGetSystemVersion();
                Assert.Equal("2.11", now.SystemVersion);
                Assert.Equal("2.11", now.ModuleVersion.Single().Version);
                // The range ends before the second update, so exactly one record is expected back.
                clsBRAVOLIXVersion[] before = adk.KmGetSystemVersionHistory(
                    new clsDateRange(new DateTime(2024, 1, 1), new DateTime(2024, 3, 1)), 0, 10);
                Assert.Equal("2.10", before.Single().SystemVersion);
                Assert.True(adk.KmGetSupportedFunction() is clsSupportedFunctionEX2110 f && f.ThirdDeviceEnabled);
                Assert.Equal(enumCSRASyncResult.Connected, adk.KmSyncCSRAStatus(new clsTargetDevice("C0001", "D1")));
                // Only the prefix is checked: scheme, host and port of the com server, the Report
                // page and the device ID. The rest of the query, built from the date format and
                // range, is not compared.
                Assert.StartsWith("http://10.0.0.5:8080/Report?DeviceID=D1&", adk.KmGetCSRAUri(new clsTargetDevice("C0001", "D1"), enumCSRADispType.Report, "yyyy/mm/dd", new DateTime(2024, 1, 1), new DateTime(2024, 2, 1)));
            }
        }

        [Fact]
        public void CertificationAndLicenceRequestsAreRefused()
        {
            using (var service = new StandIn("admin:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("admin", "pw");
                // A fresh service holds no certification, and the refused activation below must
                // leave it that way.
                Assert.False(adk.KmIsExistsCertification());

                var info = new clsCertificationInfo { LicenseCode = "L-1", CorporateName = "Acme", PersonName = "Op" };
                // These arguments pass the client's checks, so the refusal comes back from the
                // service as a security exception. The next test shows the parameter exception the
                // client raises itself.
                Assert.Throws<BRAVOLIX_SecurityExeption>(() =>
                    adk.KmActivateCertification(enumCertificationType.ServerCertification, info, new clsCertificationPass()));
                Assert.False(adk.KmIsExistsCertification());
                // The certification request yields an empty array and the licence-management
                // request yields null, not an exception.
                Assert.Empty(adk.KmSysReqCertification(new[] { "CS1" }));
                Assert.Null(adk.KmReqLicenseManagement(new clsTargetDevice("C0001", "D1"), null,
                    new clsLMSData { ServerUseFlag = "1", ServerAddress = "lms.acme.example" }));
            }
        }

        [Fact]
        public void BadArgumentsAreRefusedBeforeTheCall()
        {
            using (var service = new StandIn("admin:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("admin", "pw");
                var info = new clsCertificationInfo { LicenseCode = "L-1" };
                // Each call here is refused with a parameter exception: no certification type
                // selected, an empty server ID list, a version with nothing but a date, and a date
                // format using hyphens where the accepted one uses slashes.
                Assert.Throws<BRAVOLIX_ParameterException>(() =>
                    adk.KmActivateCertification(enumCertificationType.NOTSELECTED, info, null));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmSysReqCertification(new string[0]));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmSetSystemVersion(new clsBRAVOLIXVersion { UpdateDate = DateTime.Now }));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetCSRAUri(new clsTargetDevice("C0001", "D1"), enumCSRADispType.Report, "yyyy-mm-dd", DateTime.Today, DateTime.Today));
            }
        }

        [Fact]
        public void NoVersionYetIsADatabaseFault()
        {
            using (var service = new StandIn("admin:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("admin", "pw");
                // When no version has ever been stored, KmGetSystemVersion raises a database
                // exception rather than returning null.
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmGetSystemVersion());
            }
        }
    }
}
