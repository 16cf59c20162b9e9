using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Jobs that DCAs run on their devices: the table of cDCACoreJobDispInfoEx29 (the fullest
    /// form) by job ID. A job's StatusCode is an eDeviceJobStatus: Standby when created or
    /// resumed, Pause when paused, Aborted when cancelled; paused and cancelled jobs are inactive
    /// and listed only by the WithShowInactive methods. The periodic jobs of DCAs are kept apart,
    /// by the job ID their caller gives, marked for the DCA to register or to edit.
    /// </summary>
    public partial class WebService
    {
        /// <summary>A periodic DCA job.</summary>
        private class DCAPeriodicJob
        {
            public cDCACoreJobDispInfoEx29 Job;
        }

        public string[] KmCreateDCACoreJob(cDCACoreJob[] JobInfos)
        {
            string user = LoggedInUser();
            foreach (cDCACoreJob info in JobInfos)
            {
                FindDCA(info.DCAID);
            }
            return JobInfos.Select(info => NewDCACoreJob(info, user)).ToArray();
        }

        /// <summary>Stores a Standby job made from the given one and gives its new ID.</summary>
        private string NewDCACoreJob(cDCACoreJob info, string user)
        {
            cDCACoreJobDispInfoEx29 job = CopyFields(info, new cDCACoreJobDispInfoEx29());
            job.JobID = store.NewId("DCJ");
            job.StatusCode = (int)eDeviceJobStatus.Standby;
            job.CreateDate = DateTime.Now;
            job.REG_UID = user;
            store.Table<cDCACoreJobDispInfoEx29>()[job.JobID] = job;
            return job.JobID;
        }

        public cDCACoreJob[] KmGetDCACoreJob(cConditions Conditions)
        {
            return DCACoreJobs(Conditions, false);
        }

        public cDCACoreJob[] KmGetDCACoreJobWithShowInactive(cConditions Conditions)
        {
            return DCACoreJobs(Conditions, true);
        }

        public cDCACoreJobDispInfo[] KmGetDCACoreJobDispInfo(cConditions Conditions)
        {
            return DCACoreJobs(Conditions, false);
        }

        public cDCACoreJobDispInfo[] KmGetDCACoreJobDispInfoWithShowInactive(cConditions Conditions)
        {
            return DCACoreJobs(Conditions, true);
        }

        public cDCACoreJobDispInfoEx282[] KmGetDCACoreJobDispInfoEx282(cConditions Conditions)
        {
            return DCACoreJobs(Conditions, false);
        }

        public cDCACoreJobDispInfoEx282[] KmGetDCACoreJobDispInfoWithShowInactiveEx282(cConditions Conditions)
        {
            return DCACoreJobs(Conditions, true);
        }

        public cDCACoreJobDispInfoEx29[] KmGetDCACoreJobDispInfoEx29(cConditions Conditions)
        {
            return DCACoreJobs(Conditions, false);
        }

        public cDCACoreJobDispInfoEx29[] KmGetDCACoreJobDispInfoWithShowInactiveEx29(cConditions Conditions)
        {
            return DCACoreJobs(Conditions, true);
        }

        /// <summary>Puts the periodic jobs in place under their IDs, new ones marked for registering and known ones for editing; returns their IDs.</summary>
        public string[] KmOperateDCAPeriodicJobs(cDCACoreJob[] Jobs)
        {
            string user = LoggedInUser();
            foreach (cDCACoreJob info in Jobs)
            {
                FindDCA(info.DCAID);
            }
            Dictionary<string, DCAPeriodicJob> jobs = store.Table<DCAPeriodicJob>();
            foreach (cDCACoreJob info in Jobs)
            {
                bool isNew = !jobs.TryGetValue(info.JobID, out DCAPeriodicJob known);
                if (isNew)
                {
                    known = new DCAPeriodicJob { Job = new cDCACoreJobDispInfoEx29 { CreateDate = DateTime.Now, REG_UID = user } };
                    jobs[info.JobID] = known;
                }
                CopyFields(info, known.Job).DCADeviceJobMarkStatus = isNew
                    ? eDCADeviceJobMarkStatus.MarkedForRegisting : eDCADeviceJobMarkStatus.MarkedForEdit;
            }
            return Jobs.Select(j => j.JobID).ToArray();
        }

        /// <summary>The periodic jobs the conditions find (fields by enumDCACoreJobInfoField).</summary>
        public cDCACoreJobDispInfo[] KmGetDCAPeriodicJobDispInfo(cConditions Conditions)
        {
            LoggedInUser();
            return Page(Select(store.Table<DCAPeriodicJob>().Values.Select(p => p.Job), Conditions.Search, Conditions.Sorts, DCACoreJobField),
                Conditions.StartIndex, Conditions.Num);
        }

        /// <summary>Cancels, pauses or resumes the jobs of the devices; returns their job IDs.</summary>
        public string[] KmOperateDCACoreJob(eDCADeviceJobOperationType OperationType, cTargetDevice[] TargetDevices)
        {
            LoggedInUser();
            return OperateDCACoreJobs(OperationType, store.Table<cDCACoreJobDispInfoEx29>().Values
                .Where(j => TargetDevices.Any(t => t.CenterID == j.CenterID && t.DeviceID == j.DeviceID)));
        }

        /// <summary>Cancels, pauses or resumes the jobs the conditions find; returns their job IDs.</summary>
        public string[] KmOperateDCACoreJobBuild(eDCADeviceJobOperationType OperationType, cConditions Conditions)
        {
            LoggedInUser();
            return OperateDCACoreJobs(OperationType, Select(store.Table<cDCACoreJobDispInfoEx29>().Values, Conditions.Search, null, DCACoreJobField));
        }

        private string[] OperateDCACoreJobs(eDCADeviceJobOperationType operation, IEnumerable<cDCACoreJobDispInfoEx29> jobs)
        {
            cDCACoreJobDispInfoEx29[] targets = jobs.Where(j => j.StatusCode != (int)eDeviceJobStatus.Aborted).ToArray();
            if (targets.Length == 0)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_DatabaseException, "No job to " + operation + ".");
            }
            foreach (cDCACoreJobDispInfoEx29 job in targets)
            {
                switch (operation)
                {
                    case eDCADeviceJobOperationType.Cancel: job.StatusCode = (int)eDeviceJobStatus.Aborted; break;
                    case eDCADeviceJobOperationType.Pause: job.StatusCode = (int)eDeviceJobStatus.Pause; break;
                    case eDCADeviceJobOperationType.Resume: job.StatusCode = (int)eDeviceJobStatus.Standby; break;
                    default: throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No operation.");
                }
            }
            return targets.Select(j => j.JobID).ToArray();
        }

        /// <summary>The jobs the conditions find (fields by enumDCACoreJobInfoField), inactive ones only when asked.</summary>
        private cDCACoreJobDispInfoEx29[] DCACoreJobs(cConditions conditions, bool showInactive)
        {
            LoggedInUser();
            IEnumerable<cDCACoreJobDispInfoEx29> jobs = store.Table<cDCACoreJobDispInfoEx29>().Values
                .Where(j => showInactive || (j.StatusCode != (int)eDeviceJobStatus.Pause && j.StatusCode != (int)eDeviceJobStatus.Aborted));
            return Page(Select(jobs, conditions.Search, conditions.Sorts, DCACoreJobField), conditions.StartIndex, conditions.Num);
        }

        private static object DCACoreJobField(cDCACoreJobDispInfoEx29 j, int field)
        {
            switch (field)
            {
                case 1: return j.JobID;
                case 2: return j.TargetType;
                case 3: return j.CenterID;
                case 4: return j.DCAID;
                case 5: return j.DeviceID;
                case 6: return j.StatusCode;
                case 7: return j.ModeCode;
                case 8: return j.ReservedDate;
                case 9: return j.CategoryCode;
                case 10: return j.DCAJobResult;
                case 11: return j.StartDate;
                case 12: return j.DoneDate;
                case 14: return j.CreateDate;
                case 15: return j.REG_UID;
                default: return null;
            }
        }
    }
}
