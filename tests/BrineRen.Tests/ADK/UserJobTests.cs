/*
 * Covers operators' device action logs and user jobs against a StandIn service. Entry builds
 * maintenance log entries; the first test creates, filters, closes and deletes them per device.
 * ExportJob serializes a counter-data filter with the SoapFormatter into JobXMLData. The
 * scheduling test deserializes that text again after paging, sorting and deleting jobs, and also
 * seeds a reporting record straight into the service store to check its XML form. The last test
 * checks that empty or ID-less arguments throw BRAVOLIX_ParameterException.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.Tests.Support;
using Xunit;

namespace BrineRen.Tests.ADK
{
    /// <summary>Operators' device action logs and user jobs.</summary>
    public class UserJobTests
    {
        /// <summary>
        /// Every entry is a Maintenance entry with no ActionID set, which is why
        /// KmSetDeviceActionLog refuses one below.
        /// </summary>
        private static clsDeviceActionLog Entry(string summary, enumDeviceActionLogState state)
        {
            return new clsDeviceActionLog { ActionCategory = enumDeviceActionLogCategory.Maintenance, ActionSummary = summary, ActionState = state };
        }

        [Fact]
        public void ActionLogIsWrittenEditedAndDeleted()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C1", "D1");
                long drum = adk.KmCreateDeviceActionLog(d1, Entry("Drum replaced", enumDeviceActionLogState.Closed));
                long fuser = adk.KmCreateDeviceActionLog(d1, Entry("Fuser noise", enumDeviceActionLogState.Open));
                // D2's open entry must stay out of D1's queries and must survive D1's deletions.
                adk.KmCreateDeviceActionLog(new clsTargetDevice("C1", "D2"), Entry("Paper jam", enumDeviceActionLogState.Open));

                // The state is compared as a number, so the enum is cast to int.
                clsDeviceActionLog[] open = adk.KmGetDeviceActionLog(d1, new[] { new clsActionLogSearch(
                    enumConnector.AND, enumActionLogField.State, enumNumberSign.Equal, (int)enumDeviceActionLogState.Open) });
                clsDeviceActionLog entry = open.Single();
                Assert.Equal(fuser, entry.ActionID);
                // RegisterUserID is filled from the logged-in user "op", not set by the caller.
                Assert.Equal("op", entry.RegisterUserID);

                entry.ActionState = enumDeviceActionLogState.Closed;
                adk.KmSetDeviceActionLog(d1, entry);
                // Assert.Equal compares the sequences in order, so the closed entries must come
                // back in creation order: drum, then fuser.
                Assert.Equal(new[] { drum, fuser }, adk.KmGetDeviceActionLog(d1).Where(l => l.ActionState == enumDeviceActionLogState.Closed).Select(l => l.ActionID));

                adk.KmDeleteDeviceActionLog(d1, new[] { drum, fuser });
                // Deleting every entry of a device leaves null, not an empty array.
                Assert.Null(adk.KmGetDeviceActionLog(d1));
                Assert.Equal("Paper jam", adk.KmGetDeviceActionLog(new clsTargetDevice("C1", "D2")).Single().ActionSummary);
            }
        }

        /// <summary>The SoapFormatter the ADK writes JobXMLData with (its assembly comes with the ADK).</summary>
        private static IFormatter Soap()
        {
            // Passing true makes Type.GetType throw when the type cannot be loaded, instead of
            // returning null. A new formatter is created on each call.
            return (IFormatter)Activator.CreateInstance(Type.GetType(
                "System.Runtime.Serialization.Formatters.Soap.SoapFormatter, System.Runtime.Serialization.Formatters.Soap, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", true));
        }

        private static clsUserJobInfo ExportJob(string officeID, string to)
        {
            var filter = new clsFilterCounterData { OfficeID = officeID, DeviceID = new[] { "D1", "D2" } };
            using (var xml = new MemoryStream())
            {
                // ToArray copies the whole stream whatever its position, so the full XML is turned
                // into the string.
                Soap().Serialize(xml, filter);
                return new clsUserJobInfo
                {
                    UserJobType = enumUserJobType.DataManagementExportCounterData, Interval = "Daily",
                    FromEmailId = "op@acme.example", ToEmailId = to, JobXMLData = Encoding.UTF8.GetString(xml.ToArray()),
                };
            }
        }

        [Fact]
        public void UserJobsAreScheduledListedAndDeleted()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                adk.KmCreateUserJobInfo(new[] { ExportJob("O1", "a@acme.example"), ExportJob("O2", "b@acme.example") });

                clsUserJobInfo[] page = adk.KmGetUserJobInfo(
                    new[] { new clsUserJobInfoSearch(enumConnector.AND, enumUserJobInfoField.JobStatus, enumNumberSign.Equal, (int)enumUserJobStatus.Pending) },
                    0, 1, new[] { new clsUserJobInfoSort(enumUserJobInfoField.ToEmailId, enumOrder.Desc) });
                clsUserJobInfo job = page.Single();
                Assert.Equal("b@acme.example", job.ToEmailId);
                Assert.Equal("op", job.RegisterUserId);
                // Decoding JobXMLData with the same formatter gives back O2, which shows the XML
                // text came through intact.
                using (var xml = new MemoryStream(Encoding.UTF8.GetBytes(job.JobXMLData)))
                {
                    Assert.Equal("O2", ((clsFilterCounterData)Soap().Deserialize(xml)).OfficeID);
                }

                Assert.True(adk.KmDeleteUserJobInfo(job.UserJobId));
                // Deleting the same ID a second time returns false rather than throwing.
                Assert.False(adk.KmDeleteUserJobInfo(job.UserJobId));
                // With no search and no sort, every remaining job is listed; only the O1 export is
                // left.
                Assert.Equal("a@acme.example", adk.KmGetUserJobInfo(null, 0, 10, null).Single().ToEmailId);

                // A reporting job reads back as the EX2100R1 filter that KmCreateUserJobInfo takes again
                // (registering it cannot run here: Mono's SoapFormatter cannot read the filter's DateTimes).
                service.Store.Table<cUserJobFilterData>()["9"] = new cUserJobFilterData
                {
                    UserJobInfo = new cUserJobInfo { UserJobId = 9, UserJobType = eUserJobType.Reporting },
                    ReportFilterCounterData = new cReportFilterCounterDataEX2100R1 { ReportName = "R1", StandardPVRegion = "EU" },
                };
                // This record was written straight into the store, not through
                // KmCreateUserJobInfo. Single with a predicate picks ID 9 out of the remaining
                // jobs.
                string reportXml = adk.KmGetUserJobInfo(null, 0, 10, null).Single(j => j.UserJobId == 9).JobXMLData;
                // The XML names the client-side EX2100R1 filter class, and the StandardPVRegion
                // value appears as element text.
                Assert.Contains("clsReportFilterCounterDataEX2100R1", reportXml);
                Assert.Contains(">EU<", reportXml);
            }
        }

        [Fact]
        public void BadArgumentsAreRefusedBeforeTheCall()
        {
            using (var service = new StandIn("op:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("op", "pw");
                var d1 = new clsTargetDevice("C1", "D1");
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateDeviceActionLog(d1, Entry("", enumDeviceActionLogState.Open)));
                // Entry sets no ActionID, so the update has nothing to address.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmSetDeviceActionLog(d1, Entry("No ID yet", enumDeviceActionLogState.Open)));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmDeleteDeviceActionLog(d1, new long[0]));
                // An empty array is refused just like an empty ID list.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmCreateUserJobInfo(new clsUserJobInfo[0]));
            }
        }
    }
}
