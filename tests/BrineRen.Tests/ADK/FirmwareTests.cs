/*
 * Takes a firmware update job from creation to cancellation against a StandIn service seeded with
 * two P1 devices and their ROM versions. It then checks the client's own refusals. The job ID
 * returned by creation keys every later call: download, execution, execution time, history read
 * and cancel. The history is cast to clsIISWHistoryDataEX270 to reach the divide mode, type, old
 * versions, reserved time and cancel flag.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Firmware update (IIS-W / Large IIS-W).</summary>
    public class FirmwareTests
    {
        /// <summary>
        /// Each device gets centre C0001, product P1 and one updatable MAIN ROM whose version is
        /// the ID plus "-1.0". A product listing therefore finds two devices, and D1 reads
        /// "D1-1.0".
        /// </summary>
        private static StandIn ServiceWithDevices()
        {
            var service = new StandIn("op:pw");
            foreach (string id in new[] { "D1", "D2" })
            {
                service.Store.Table<cDeviceInfo>()[id] = new cDeviceInfo { ID = id, Center = new cCenterID { ID = "C0001" }, ProductID = "P1" };
                service.Store.Report(id, new cIISWRomVersionInfo
                {
                    TargetDevice = new cTargetDevice { CenterID = "C0001", DeviceID = id },
                    Roms = new[] { new cIISWRomInfo { RomID = "MAIN", Version = id + "-1.0", FlgUpdatable = true } },
                });
            }
            return service;
        }

        [Fact]
        public void OperatorUpdatesDeviceFirmwareAndCancels()
        {
            using (StandIn service = ServiceWithDevices())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C0001", "D1");
                Assert.Equal("D1-1.0", adk.KmGetIISWRomVersionsList(d1).Roms[0].Version);
                Assert.Equal(2, adk.KmGetIISWRomVersionsList("P1").Length);

                string jobID = adk.KmCreateIISWJob(d1, true, false);
                // The download request hands back the same job ID it was given.
                Assert.Equal(jobID, adk.KmReqIISWFWDownload(jobID, "main.bin"));
                var update = new clsIISWUpdateInfo(enumIISWType.Type2, new[] { new clsIISWTGInfo("MAIN", "main.bin") });
                adk.KmReqIISWExecution(jobID, update, false);
                // The reserved time is 22:00 today, and the history must return exactly this
                // value.
                DateTime tonight = DateTime.Today.AddHours(22);
                adk.KmReqIISWExecutionTime(jobID, tonight, true);

                var history = (clsIISWHistoryDataEX270)adk.KmGetIISWExecutionHistoryData(jobID)[0];
                Assert.Equal("D1", history.TargetDevice.DeviceID);
                Assert.True(history.IsDivideMode);
                Assert.Equal(enumIISWType.Type2, history.IISWType);
                // The recorded old version is the version before the update, and rollback reports
                // that same value.
                Assert.Equal("D1-1.0", history.RomVersions[0].OldVersion);
                Assert.Equal(tonight, history.IISWReserveExecutionTime);
                Assert.Equal("D1-1.0", adk.KmGetRollbackRomVersion(d1, jobID));
                Assert.False(history.UpdateWasCanceled);

                // Cancel takes an array of job IDs. Afterwards the history's UpdateWasCanceled
                // flag is true.
                adk.KmCancelIISWJob(new[] { jobID });
                Assert.True(((clsIISWHistoryDataEX270)adk.KmGetIISWExecutionHistoryData(jobID)[0]).UpdateWasCanceled);
            }
        }

        [Fact]
        public void BadRequestsAreRefused()
        {
            using (StandIn service = ServiceWithDevices())
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                // The ADK's own checks.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmReqIISWFWDownload("", "main.bin"));
                // NotSupported as the update type is refused.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmReqIISWExecution("IISW1", new clsIISWUpdateInfo(enumIISWType.NotSupported, new clsIISWTGInfo[0]), true));
            }
        }
    }
}
