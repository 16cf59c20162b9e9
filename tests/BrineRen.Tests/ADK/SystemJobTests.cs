/*
 * Tests for server-side system jobs requested as admin: mail, database cleaning, cancelling and
 * modem initialisation. A job record reported into the StandIn store under a job ID moves that job
 * to its reported status. Job info is also converted to service form and read back into job
 * objects built by the program.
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
    /// <summary>Server-side system jobs (mail, DB cleaning) and their status.</summary>
    public class SystemJobTests
    {
        [Fact]
        public void MailIsSentAndCleaningScheduledThenCancelled()
        {
            using (var service = new StandIn("admin:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("admin", "pw");
                string mailJob = adk.KmSysReqSendEmail(new clsEmailData("Toner low", "ops@acme.example", new[] { "se@acme.example" }, "Refill C1."));
                // A freshly requested mail job reads as Pending.
                Assert.Equal(enumSysJobStatus.Pending, adk.KmGetSysJobStatus(mailJob).JobStatus);

                // Reporting a completed record under the job ID changes its status, while the read
                // below still carries the original mail data.
                service.Store.Report(mailJob, new cSysJobInfo { JobStatus = eSysJobStatus.Completed, Result = eResult.OK, ExecutionTime = DateTime.Now });
                // The array overload returns the mail-specific job type, which holds the subject
                // and the sending user.
                var sent = (clsSendMailJobInfo)adk.KmGetSysJobStatus(new[] { mailJob }).Single();
                Assert.Equal(enumSysJobStatus.Completed, sent.JobStatus);
                Assert.Equal("Toner low", sent.MailData.Subject);
                Assert.Equal("admin", sent.FromUserID);
                // A job the program built with plain mail data is refreshed from the service's reply.
                var mine = new clsSendMailJobInfo(new clsEmailData("Draft", "ops@acme.example", new[] { "se@acme.example" }, "-"), "admin");
                // The draft's subject "Draft" is replaced by the one from the service's reply.
                mine.SetFromWebIF(sent.ConvertToWebIF());
                Assert.Equal("Toner low", mine.MailData.Subject);

                // The time is given as hours and minutes; a value with seconds is refused in the
                // last test.
                string cleaning = adk.KmSysReqDBServerCleaning(new clsPeriodicDateTime(enumScheduleType.Daily, "23:30"));
                // The mail job is now Completed, so filtering on Pending leaves only the cleaning
                // job.
                clsSysJobInfoList list = adk.KmGetSysJobStatusList(
                    new[] { new clsSysJobInfoSearch(enumConnector.AND, enumSysJobInfoField.JobStatus, enumNumberSign.Equal, (int)enumSysJobStatus.Pending) },
                    0, 10, new[] { new clsSysJobInfoSort(enumSysJobInfoField.JobID, enumOrder.Desc) });
                var pending = (clsDBCleaningJobInfo)list.Data.Single();
                Assert.Equal(cleaning, pending.SysJobID);
                Assert.Equal("23:30", pending.DateTimes.Time);

                adk.KmSysReqCancelJob(cleaning);
                // Cancelling a pending job marks it Aborted, but cancelling the completed mail job
                // fails in the service.
                Assert.Equal(enumSysJobStatus.Aborted, adk.KmGetSysJobStatus(cleaning).JobStatus);
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmSysReqCancelJob(mailJob));

                // The second mail data type goes through the same request, read and refresh cycle,
                // using its own job class.
                string mail2Job = adk.KmSysReqSendEmail(new clsEmailData2("Drum worn", "ops@acme.example", new[] { "se@acme.example" }, "Replace D1's drum."));
                var mine2 = new clsSendMailJobInfo2(new clsEmailData2("Draft", "ops@acme.example", new[] { "se@acme.example" }, "-"), "admin");
                mine2.SetFromWebIF(((clsSendMailJobInfo2)adk.KmGetSysJobStatus(new[] { mail2Job }).Single()).ConvertToWebIF());
                Assert.Equal("Drum worn", mine2.MailData.Subject);
            }
        }

        [Fact]
        public void UnknownJobsAreRefused()
        {
            using (var service = new StandIn("admin:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("admin", "pw");
                // For an unknown job, a status read fails in the service, but a cancel is refused
                // as a parameter error.
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmGetSysJobStatus(new[] { "SJ999999" }));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmSysReqCancelJob("SJ999999"));
                // A modem on a ComServer that is not registered gets no job.
                Assert.Throws<BRAVOLIX_DatabaseException>(() => adk.KmSysReqInitModem("CS9", 1));
            }
        }

        [Fact]
        public void BadArgumentsAreRefusedBeforeTheCall()
        {
            using (var service = new StandIn("admin:pw"))
            {
                var adk = new BRAVOLIXClientUtility(service.Url, "en", "Acme_Tool");
                adk.KmLoginUser("admin", "pw");
                // A sixteen-character job ID is refused before the call.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmGetSysJobStatus(new[] { new string('J', 16) }));
                // Mail data with no recipients is refused before the call.
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmSysReqSendEmail(new clsEmailData { Subject = "s", From = "f", Body = "b" }));
                Assert.Throws<BRAVOLIX_ParameterException>(() => adk.KmSysReqDBServerCleaning(new clsPeriodicDateTime(enumScheduleType.Daily, "23:30:00")));
            }
        }
    }
}
