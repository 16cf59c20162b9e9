using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// System jobs: a request stores a Pending job and gives out its ID. The service's job runner
    /// (mail, DB, ComServer) is not part of the stand-in: how a job went is what is reported for
    /// its ID (store.Report(sysJobID, new cSysJobInfo { JobStatus, Result, Message,
    /// ExecutionTime })), the last report being in force. A cancel aborts a job still pending.
    /// </summary>
    public partial class WebService
    {
        /// <summary>Stores a new pending job of the user, named after its type unless a name is given, and gives out its ID.</summary>
        private string NewSysJob(cSysJobInfo job, eSysJobType type, string name = null)
        {
            string userID = LoggedInUser();
            job.SysJobID = store.NewId("SJ");
            job.JobType = type;
            job.Name = name ?? type.ToString();
            job.JobStatus = eSysJobStatus.Pending;
            job.CreatedTime = DateTime.Now;
            job.CreateUserID = new cUserID { ID = userID };
            store.Table<cSysJobInfo>()[job.SysJobID] = job;
            return job.SysJobID;
        }

        /// <summary>The job with what was last reported for it.</summary>
        private cSysJobInfo SysJobNow(cSysJobInfo job)
        {
            cSysJobInfo report = store.Reported<cSysJobInfo>(job.SysJobID).LastOrDefault();
            if (report != null && job.JobStatus != eSysJobStatus.Aborted)
            {
                job.JobStatus = report.JobStatus;
                job.Result = report.Result;
                job.Message = report.Message;
                job.ExecutionTime = report.ExecutionTime;
            }
            return job;
        }

        /// <summary>The fields of a system job by the index of enumSysJobInfoField.</summary>
        private static object SysJobField(cSysJobInfo j, int field)
        {
            switch (field)
            {
                case 1: return j.SysJobID;
                case 2: return j.Name;
                case 3: return (int)j.JobType;
                case 4: return (int)j.JobStatus;
                case 5: return (int)j.Result;
                case 6: return (j as cComDataJobInfo)?.ComServerID ?? (j as cComRestoreJobInfo)?.ComServerID ?? (j as cInitModemJobInfo)?.ComServerID;
                case 7: return j.ApplicationID?.ID;
                case 8: return j.CreateUserID?.ID;
                case 9: return j.CreatedTime;
                case 10: return j.ExecutionTime;
                case 11: return j.ConfirmedTime;
                default: return null;
            }
        }

        public string KmSysReqSendEmail(cEmailData MailData)
        {
            // Mail is kept in its EX29 form, which is what the ADK reads back.
            var mail = MailData as cEmailDataEX29 ?? new cEmailDataEX29
            {
                Subject = MailData.Subject, From = MailData.From, To = MailData.To, Cc = MailData.Cc,
                Body = MailData.Body, Lang = MailData.Lang, AttachmentHtml = MailData.AttachmentHtml,
            };
            var job = new cSendMailJobInfo { MailData = mail };
            string id = NewSysJob(job, eSysJobType.SendEmail);
            job.FromUserID = job.CreateUserID.ID;
            return id;
        }

        /// <summary>Mail with attachments, kept in its EX29 form like KmSysReqSendEmail's.</summary>
        public string KmSysReqSendEmail2(cEmailData2 MailData)
        {
            var job = new cSendMailJobInfo2 { MailData = MailData as cEmailData2EX29 ?? CopyFields(MailData, new cEmailData2EX29()) };
            string id = NewSysJob(job, eSysJobType.SendEmail2);
            job.FromUserID = job.CreateUserID.ID;
            return id;
        }

        /// <summary>A job for each registered ComServer (null in the place of one that is not), made by job(ComServer ID).</summary>
        private string[] ComServerJobs(string[] ComServerID, Func<string, string> job)
        {
            LoggedInUser();
            return ComServerID.Select(id => store.Table<cComServerInfo>().ContainsKey(id) ? job(id) : null).ToArray();
        }

        /// <summary>Restores the ComServers' data (the job record has no field for which data: the type is in its name).</summary>
        public string[] KmSysReqComServerRestore(string[] ComServerID, eComRestoreType Type)
        {
            return ComServerJobs(ComServerID, id => NewSysJob(new cComRestoreJobInfo { ComServerID = id }, eSysJobType.ComServerRestore, "ComServerRestore:" + Type));
        }

        /// <summary>Sends the ComServers' client data to the program download server: a ComServer data job named ComServerPGUpdate.</summary>
        public string[] KmSysReqComServerPGUpdate(string[] ComServerID)
        {
            return ComServerJobs(ComServerID, id => NewSysJob(new cComDataJobInfo { ComServerID = id }, eSysJobType.ComServerData, "ComServerPGUpdate"));
        }

        /// <summary>Initialises the modem on a port of a registered ComServer; null when the ComServer has no such port.</summary>
        public string KmSysReqInitModem(string ComServerID, uint PortNum)
        {
            LoggedInUser();
            store.Table<cComServerInfo>().TryGetValue(ComServerID, out cComServerInfo comServer);
            return comServer?.PortInfo?.Any(p => p.Port == PortNum) == true
                ? NewSysJob(new cInitModemJobInfo { ComServerID = ComServerID }, eSysJobType.InitModem)
                : null;
        }

        public string KmSysReqDBServerCleaning(cPeriodicDateTime PeriodicDateTime)
        {
            return NewSysJob(new cDBCleaningJobInfo { DateTimes = PeriodicDateTime }, eSysJobType.DBCleaning);
        }

        public string KmSysReqDBServerBackup(cPeriodicDateTime PeriodicDateTime, string StoreFolder, eBackupType BackupType)
        {
            return NewSysJob(new cDBBackupJobInfo { DateTimes = PeriodicDateTime, Mode = BackupType }, eSysJobType.DBServerBackup);
        }

        public string[] KmSysReqComServerData(string[] ComServerID, eComDataType[] Type)
        {
            return ComServerID.Select(id => NewSysJob(new cComDataJobInfo { ComServerID = id, Type = Type }, eSysJobType.ComServerData)).ToArray();
        }

        public cSysJobInfoList KmGetSysJobStatusEx29(cConditions Conditions)
        {
            LoggedInUser();
            List<cSysJobInfo> hits = Select(store.Table<cSysJobInfo>().Values.Select(SysJobNow), Conditions.Search, Conditions.Sorts, SysJobField);
            cSysJobInfo[] page = Page(hits, Conditions.StartIndex, Conditions.Num);
            return new cSysJobInfoList { NumHit = hits.Count, NumGet = page.Length, Data = page };
        }

        public void KmSysReqCancelJob(string[] SystemJobID)
        {
            LoggedInUser();
            Dictionary<string, cSysJobInfo> jobs = store.Table<cSysJobInfo>();
            foreach (string id in SystemJobID)
            {
                if (!jobs.TryGetValue(id, out cSysJobInfo job))
                {
                    throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No system job " + id + ".");
                }
                if (SysJobNow(job).JobStatus != eSysJobStatus.Pending)
                {
                    throw new StandInFault(FaultKind.BRAVOLIX_DatabaseException, "The system job " + id + " is " + job.JobStatus + ", not pending.");
                }
            }
            foreach (string id in SystemJobID)
            {
                jobs[id].JobStatus = eSysJobStatus.Aborted;
                jobs[id].ConfirmedTime = DateTime.Now;
            }
        }
    }
}
