/*
 * Tests for remote device operations: reading and writing DIP switches, trouble resets,
 * parts-counter resets, remote panel sessions and function enabling. Switch values are seeded into
 * the StandIn store under the device ID. Each request returns a job ID, which KmGetDeviceJobStatus
 * resolves, or which shows up in the date-filtered history lists.
 */
using System;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Remote device operations and settings (DIP switches, trouble reset).</summary>
    public class RemoteOperationTests
    {
        [Fact]
        public void OperatorChangesADipSwitchAndResetsATrouble()
        {
            using (var service = new StandIn("op:pw"))
            {
                // Two switches are seeded under command "01" and one under "02".
                service.Store.Report("D1", new cDipSWData { Command = "01", Parameter = "00", Value = "0F" });
                service.Store.Report("D1", new cDipSWData { Command = "01", Parameter = "01", Value = "A0" });
                service.Store.Report("D1", new cDipSWData { Command = "02", Parameter = "00", Value = "11" });
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C0001", "D1");

                // Filtering by command "01" returns only its two values, in parameter order.
                Assert.Equal(new[] { "0F", "A0" }, adk.KmGetDeviceDipSwitchData(d1, new[] { "01" }).Select(d => d.Value));
                // The write targets command 01, parameter 01. The full read that follows shows A0
                // replaced by B0 and the other values unchanged.
                string jobID = adk.KmReqDeviceDipSwitchData(d1, new clsDipSWData("01", "01", "B0"));
                Assert.Equal(enumDeviceJobType.QuickWRITE, adk.KmGetDeviceJobStatus(jobID).JobType);
                Assert.Equal(new[] { "0F", "B0", "11" }, adk.KmGetDeviceDipSwitchData(d1).Select(d => d.Value));

                // The reset returns one job ID per target device, so index 0 belongs to d1.
                string resetID = adk.KmReqTroubleReset(new[] { d1 })[0];
                // A range from today to tomorrow by send time contains the new reset. The
                // past-week range below contains nothing.
                clsRemoteTroubleResetInfoList resets = adk.KmGetRemoteTroubleResetInfoList(d1, new clsDateRange(DateTime.Today, DateTime.Today.AddDays(1)),
                    enumRemoteTroubleResetTargetDate.SendTime, 0, 10, null);
                Assert.Equal(resetID, resets.Data.Single().JobID);
                Assert.Equal("op", resets.Data[0].UserID);
                Assert.Empty(adk.KmGetRemoteTroubleResetInfoList(d1, new clsDateRange(DateTime.Today.AddDays(-9), DateTime.Today.AddDays(-1)),
                    enumRemoteTroubleResetTargetDate.SendTime, 0, 10, null).Data);

                // Resetting counters 3 and 4 creates a job whose type is PartsCounterReset.
                clsDeviceJobInfo partsReset = adk.KmGetDeviceJobStatus(adk.KmReqPartsCounterReset(new[] { d1 }, new uint[] { 3, 4 })[0]);
                Assert.Equal(enumDeviceJobType.PartsCounterReset, partsReset.JobType);
                string panelID = adk.KmReqRemotePanelStart(d1, 1234);
                Assert.Equal(panelID, adk.KmGetDeviceJobStatus(panelID).JobID);
                clsRemotePanelStartInfoList panels = adk.KmGetRemotePanelStartInfoList(d1, new clsDateRange(DateTime.Today, DateTime.Today.AddDays(1)),
                    enumRemotePanelStartTargetDate.SendTime, 0, 10, null);
                // The cast to EX282 is needed to read and change the PIN.
                var panel = (clsRemotePanelStartInfoEX282)panels.Data.Single();
                Assert.Equal(1234, panel.PinCode);
                // The end notice has not arrived yet; the list is still valid, but a PIN over four digits is not.
                Assert.True(panels.CheckInputItemForSet());
                // 10000 has five digits, so the list check now throws instead of returning false.
                panel.PinCode = 10000;
                Assert.Throws<BRAVOLIX_ParameterException>(() => panels.CheckInputItemForSet());
                // A function-enabling request is a job; the stand-in never enables the function itself.
                adk.KmReqFunctionEnabling(d1, "FC01");
                Assert.Null(adk.KmGetFunctionEnabling(d1).AuthFunctionData);
            }
        }

        [Fact]
        public void BadSwitchesAndPagesAreRefused()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C0001", "D1");
                // A switch command has two characters.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmReqDeviceDipSwitchData(d1, new[] { new clsDipSWData("001", "01", "B0") }));
                // An empty command list is refused, just as an over-long command is.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetDeviceDipSwitchData(d1, new string[0]));
                // A count of 1001 is refused by the history list as well.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetRemoteTroubleResetInfoList(d1, null, enumRemoteTroubleResetTargetDate.SendTime, 0, 1001, null));
            }
        }
    }
}
