using System;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using System.Collections.Generic;

namespace BrineRen.ADK.Client
{
    public partial class BRAVOLIXClientUtility
    {
        #region KM API

        #region PdM Score Watching Limit data operation

        /// <summary>
        /// Gets a list of the current PdM score watching limit data.
        /// </summary>
        /// <param name="TargetDevice">Target device</param>
        /// <returns>List of the current PdM score watching limit data / null</returns>
        /// <remarks>
        /// IF a control number of a target device is not assigned any value in case the serial number is assigned, go ahead with the operation
        /// due to considering a control number as key with reference to a serial number.
        /// </remarks>
        public clsPdMScoreWatchingLimitDataInfo[] KmGetPdMScoreWatchingLimitDataList(clsTargetDevice TargetDevice)
        {
            clsPdMScoreWatchingLimitDataInfo[] ret = null;
            try
            {
                if (TargetDevice == null)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException01);
                }

                //ADK performs validation about the value of each item because the operational condition is connectAnotherType is TRUE.
                TargetDevice.CheckInputItemForSet();

                // The converted object is the wire form that the web-service proxy expects. The
                // clsTargetDevice itself is not sent.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                cPdMScoreWatchingLimitDataInfo[] rets = gWebService.KmGetPdMScoreWatchingLimitDataList(cTargetDevice);
                // A null reply and an empty reply are both reported to the caller as null, never
                // as an empty array.
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    ret = new clsPdMScoreWatchingLimitDataInfo[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        ret[i] = new clsPdMScoreWatchingLimitDataInfo();
                        ret[i].SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    ret = null;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including parameter errors raised inside the try, is logged with
                // the login info and the device. It is then passed to ConvertSoapToBRAVOLIX, which
                // maps it to this library's exception types.
                LogController.WriteExceptionLogFile("KmGetPdMScoreWatchingLimitDataList", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// Deletes the current PdM score watching limit data of target device.
        /// </summary>
        /// <param name="TargetDevice">Target device
        /// <para>There is no difference between SerialNumber and ControlNumber for this parameter.When assigning value to target device, it must set either SerialNumber or ControlNumber.
        /// And set ControlNumber on a priority basis.
        /// Limit : ONLY assign SerialNumber when inputting a serial number.</para>
        /// </param>
        /// <remarks>
        /// IF a control number of a target device is not assigned any value in case the serial number is assigned, go ahead with the operation
        /// due to considering a control number as key with reference to a serial number.
        /// </remarks>
        public void KmDeletePdMScoreWatchingLimitData(clsTargetDevice TargetDevice)
        {
            try
            {
                if (TargetDevice == null)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException01);
                }

                //ADK performs validation about the value of each item because the operational condition is connectAnotherType is TRUE.
                TargetDevice.CheckInputItemForSet();

                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // The delete request sends only the device key, and nothing is returned. Failure
                // is reported only through the exception path.
                gWebService.KmDeletePdMScoreWatchingLimitData(cTargetDevice);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmDeletePdMScoreWatchingLimitData", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }
        #endregion

        #region Daily Jam watching job operation

        /// <summary>
        /// Gets a JobInfo of Daily Jam watching job with conditions.
        /// </summary>
        /// <param name="TargetDevice">Target device whose job information are acquired
        /// <para>There is no difference between SerialNumber and ControlNumber for this parameter.When assigning value to target device, it must set either SerialNumber or ControlNumber.
        /// And set ControlNumber on a priority basis.
        /// Limit : ONLY assign SerialNumber when inputting a serial number.</para>
        /// </param>
        /// <returns>List of Daily Jam watching job / null</returns>
        /// <exception cref="BRAVOLIX_ParameterException">TargetDevice is null / neither the serial number nor the control number is assigned</exception>
        public clsDailyJamWatchingJobInfo[] KmGetDailyJamWatchingJobList(clsTargetDevice TargetDevice)
        {
            // The null check sits outside the try, so a null device throws directly without being
            // logged.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }

            clsDailyJamWatchingJobInfo[] retJob = null;
            try
            {
                //ADK performs validation about the value of each item because the operational condition is connectAnotherType is TRUE.
                TargetDevice.CheckInputItemForSet();

                // The device is both validated and used as the search key. The job-ID argument is
                // null because this overload searches by device only.
                cConditions conditions = ConditionHelper.CreateJobListConditions(TargetDevice, null, 2);

                cDailyJamWatchingJobInfo[] rets = gWebService.KmGetDailyJamWatchingJobList(conditions);
                // Null and empty replies both become null, so callers test for null rather than
                // for Length == 0.
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    retJob = new clsDailyJamWatchingJobInfo[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        retJob[i] = new clsDailyJamWatchingJobInfo();
                        retJob[i].SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    retJob = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDailyJamWatchingJobList", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retJob;
        }

        /// <summary>
        /// Gets a JobInfo of specified Daily Jam watching job.
        /// </summary>
        /// <param name="JobID">Job ID of target job</param>
        /// <returns>Daily Jam watching job / null</returns>
        /// <exception cref="BRAVOLIX_ParameterException">JobID is null / the length of JobID is incorrect</exception>
        public clsDailyJamWatchingJobInfo KmGetDailyJamWatchingJobList(string JobID)
        {
            // A null ID and an out-of-range length throw before the try, so they are not written
            // to the exception log.
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }
            // An ID is 1 to 15 characters. Zero-length and 16-character IDs are rejected before
            // any request.
            if (JobID.Length <= 0 || JobID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);                
            }

            clsDailyJamWatchingJobInfo[] retJob = null;
            try
            {
                string[] JobIDs = new string[] { JobID };

                // The single ID goes through the same condition builder as the list overload, with
                // the same third argument as the other Daily Jam lookups.
                cConditions conditions = ConditionHelper.CreateJobListConditions(null, JobIDs, 2);

                cDailyJamWatchingJobInfo[] rets = gWebService.KmGetDailyJamWatchingJobList(conditions);
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    retJob = new clsDailyJamWatchingJobInfo[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        retJob[i] = new clsDailyJamWatchingJobInfo();
                        retJob[i].SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    retJob = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDailyJamWatchingJobList", ex, gAdkLoginInfo, JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Only the first match is returned, even if the service returns more than one job for
            // the ID.
            return retJob[0];
        }

        /// <summary>
        /// Gets JobInfo of specified Daily Jam watching job.
        /// </summary>
        /// <param name="JobID">Job ID list of target job</param>
        /// <returns>List of Daily Jam watching job / null</returns>
        /// <exception cref="BRAVOLIX_ParameterException">JobID is null / JobID count is given one or less wrongly / the length of JobID is incorrect</exception>
        public clsDailyJamWatchingJobInfo[] KmGetDailyJamWatchingJobList(string[] JobID)
        {
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }
            // Between 1 and 1000 IDs are accepted. An empty array or 1001 IDs fail with
            // ParamException02.
            if (JobID.Length < 1 || JobID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);                
            }
            // Each ID must be 1 to 15 characters. For example, "123456789012345" (15) passes and a
            // 16-character ID fails. The whole list is checked before any request is sent.
            for (int i = 0; i < JobID.Length; i++)
            {
                if (JobID[i].Length < 1 || JobID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);                    
                }
            }

            clsDailyJamWatchingJobInfo[] retJob = null;
            try
            {
                cConditions conditions = ConditionHelper.CreateJobListConditions(null, JobID, 2);

                cDailyJamWatchingJobInfo[] rets = gWebService.KmGetDailyJamWatchingJobList(conditions);
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    retJob = new clsDailyJamWatchingJobInfo[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        retJob[i] = new clsDailyJamWatchingJobInfo();
                        retJob[i].SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    retJob = null;
                }
            }
            catch (Exception ex)
            {
                // The array is cast to object so the logger receives the list as one argument
                // rather than as separate parameters.
                LogController.WriteExceptionLogFile("KmGetDailyJamWatchingJobList", ex, gAdkLoginInfo, (object)JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retJob;
        }
        #endregion

        #region Parts watching job operation

        /// <summary>
        /// Creates a new Parts Watching with the criteria that is specified.
        /// </summary>
        /// <param name="Job">Class that has a parameter that is used for job creating</param>
        /// <returns>Job ID</returns>
        public string KmCreatePartsWatchingJob(clsPartsWatchingJobInfo Job)
        {
            string[] ret = null;
            try
            {
                // The single job is wrapped in a one-element array so the batch overload applies
                // its 1..1000 count rule and per-job validation.
                clsPartsWatchingJobInfo[] cjob = new clsPartsWatchingJobInfo[] { Job };

                // Errors from the batch overload are already logged and converted there. This
                // catch receives whatever that conversion rethrows.
                ret = KmCreatePartsWatchingJob(cjob);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmCreatePartsWatchingJob", ex, gAdkLoginInfo, Job);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // A one-job batch yields one ID, which is returned as element 0.
            return ret[0];
        }

        /// <summary>
        /// Generate a parts watching job that the specified conditions.
        /// </summary>
        /// <param name="Jobs">List of class that has a parameter that is used for job creation.</param>
        /// <returns>
        /// Job ID list
        /// </returns>
        public string[] KmCreatePartsWatchingJob(clsPartsWatchingJobInfo[] Jobs)
        {
            // The batch holds 1 to 1000 jobs, and the size is checked before any per-job
            // validation.
            if (Jobs.Length < 1 || Jobs.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            string[] ret = null;
            try
            {
                //ADK performs validation about the value of each item because the operational condition is connectAnotherType is TRUE.
                for (int i = 0; i < Jobs.Length; i++)
                {
                    Jobs[i].CheckInputItemForCreate();
                }

                cPartsWatchingJobInfo[] cjob = new cPartsWatchingJobInfo[Jobs.Length];
                for (int i = 0; i < Jobs.Length; i++)
                {
                    cjob[i] = (cPartsWatchingJobInfo)Jobs[i].ConvertToWebIF();
                }

                // A null result from the service is turned into a database exception. That
                // exception is then handled by the catch below, like a SOAP failure.
                ret = gWebService.KmCreatePartsWatchingJob(cjob);
                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                // The cast to object keeps the job array as a single logged argument.
                LogController.WriteExceptionLogFile("KmCreatePartsWatchingJob", ex, gAdkLoginInfo, (object)Jobs);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// Gets a JobInfo of Parts Watching job with conditions.
        /// </summary>
        /// <param name="TargetDevice">Target device whose job information are acquired
        /// <para>There is no difference between SerialNumber and ControlNumber for this parameter.When assigning value to target device, it must set either SerialNumber or ControlNumber.
        /// And set ControlNumber on a priority basis.
        /// Limit : ONLY assign SerialNumber when inputting a serial number.</para>
        /// </param>
        /// <returns>List of Parts Watching job / null</returns>
        /// <exception cref="BRAVOLIX_ParameterException">TargetDevice is null / neither the serial number nor the control number is assigned</exception>
        public clsPartsWatchingJobInfo[] KmGetPartsWatchingJobList(clsTargetDevice TargetDevice)
        {
            // A null device is rejected before the try, so this error is not logged.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }

            clsPartsWatchingJobInfo[] retJob = null;
            try
            {
                //ADK performs validation about the value of each item because the operational condition is connectAnotherType is TRUE.
                TargetDevice.CheckInputItemForSet();

                // The device and ID-list lookups for parts watching pass the same third argument.
                // Keep the lookups consistent if that value changes.
                cConditions conditions = ConditionHelper.CreateJobListConditions(TargetDevice, null, 3);

                cPartsWatchingJobInfo[] rets = gWebService.KmGetPartsWatchingJobList(conditions);
                // Null and empty replies both become null.
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    retJob = new clsPartsWatchingJobInfo[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        retJob[i] = new clsPartsWatchingJobInfo();
                        retJob[i].SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    retJob = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPartsWatchingJobList", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retJob;
        }

        /// <summary>
        /// Gets a JobInfo of specified Parts watching job.
        /// </summary>
        /// <param name="JobID">Job ID of target job</param>
        /// <returns>Parts Watching job / null</returns>
        public clsPartsWatchingJobInfo KmGetPartsWatchingJobList(string JobID)
        {
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }
            // A job ID is 1 to 15 characters.
            if (JobID.Length <= 0 || JobID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);                
            }

            clsPartsWatchingJobInfo[] retJob = null;
            try
            {
                string[] JobIDs = new string[] { JobID };

                cConditions conditions = ConditionHelper.CreateJobListConditions(null, JobIDs, 3);

                cPartsWatchingJobInfo[] rets = gWebService.KmGetPartsWatchingJobList(conditions);
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    retJob = new clsPartsWatchingJobInfo[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        retJob[i] = new clsPartsWatchingJobInfo();
                        retJob[i].SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    retJob = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPartsWatchingJobList", ex, gAdkLoginInfo, JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Only the first match is returned for the single ID.
            return retJob[0];
        }

        /// <summary>
        /// Gets JobInfo of specified Parts watching job.
        /// </summary>
        /// <param name="JobID">Job ID list of target job</param>
        /// <returns>List of Parts Watching job / null</returns>
        /// <exception cref="BRAVOLIX_ParameterException">JobID is null / JobID count is given one or less wrongly / the length of JobID is incorrect</exception>
        public clsPartsWatchingJobInfo[] KmGetPartsWatchingJobList(string[] JobID)
        {
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }
            // The list holds 1 to 1000 IDs, and every ID is then checked to be 1 to 15 characters.
            if (JobID.Length < 1 || JobID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);                
            }
            for (int i = 0; i < JobID.Length; i++)
            {
                if (JobID[i].Length < 1 || JobID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);                    
                }
            }

            clsPartsWatchingJobInfo[] retJob = null;
            try
            {
                cConditions conditions = ConditionHelper.CreateJobListConditions(null, JobID, 3);

                cPartsWatchingJobInfo[] rets = gWebService.KmGetPartsWatchingJobList(conditions);
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    retJob = new clsPartsWatchingJobInfo[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        retJob[i] = new clsPartsWatchingJobInfo();
                        retJob[i].SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    retJob = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPartsWatchingJobList", ex, gAdkLoginInfo, (object)JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retJob;
        }

        /// <summary>
        /// Gets ORUPartise threshold information
        /// </summary>
        /// <param name="TargetDevice">Target device information</param>
        /// <returns>List of ORU parts threshold information / null</returns>
        public clsORUPartsThresholdInfo[] KmGetORUPartsThresholdInfo(clsTargetDevice TargetDevice)
        {
            // A null device is rejected before the try, so this error is not logged.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            clsORUPartsThresholdInfo[] ret = null;
            try
            {
                // The device is validated before conversion, so a device with neither identifier
                // never reaches the service.
                TargetDevice.CheckInputItemForSet();
                cTargetDevice cDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                cORUPartsThresholdInfo[] tmp = gWebService.KmGetORUPartsThresholdInfo(cDevice);
                // A null reply returns null at once. An empty reply also ends as null through the
                // else branch below.
                if (tmp == null)
                {
                    return null;
                }

                if (tmp.Length != 0)
                {
                    ret = new clsORUPartsThresholdInfo[tmp.Length];
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        ret[i] = new clsORUPartsThresholdInfo();
                        ret[i].SetFromWebIF(tmp[i]);
                    }
                }
                else
                {
                    ret = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetORUPartsThresholdInfo", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }
        #endregion

        #region Auto Notification operation

        /// <summary>
        /// Creates a new auto notification.
        /// </summary>
        /// <param name="Job">Class that has a parameter that is used for job creating</param>
        /// <returns>Job ID</returns>
        public string KmCreateAutoNotificationJob(clsAutoNotificationJobInfo Job)
        {
            string[] ret = null;
            try
            {
                // The single job is wrapped so the batch overload does the type split, validation
                // and service call.
                clsAutoNotificationJobInfo[] cjob = new clsAutoNotificationJobInfo[] { Job };

                ret = KmCreateAutoNotificationJob(cjob);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmCreateAutoNotificationJob", ex, gAdkLoginInfo, Job);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // A one-job batch yields a single ID, which is returned as element 0.
            return ret[0];
        }

        /// <summary>
        /// Generate a auto notification job that the specified conditions.
        /// </summary>
        /// <param name="Jobs">List of class that has a parameter that is used for job creation.</param>
        /// <returns>Job ID list</returns>
        public string[] KmCreateAutoNotificationJob(clsAutoNotificationJobInfo[] Jobs)
        {
            // The batch holds 1 to 1000 jobs. 0 or 1001 jobs are rejected before any job is
            // validated or sent.
            if (Jobs.Length < 1 || Jobs.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            string[] ret = null;
            try
            {
                //ADK performs validation about the value of each item because the operational condition is connectAnotherType is TRUE.
                for (int i = 0; i < Jobs.Length; i++)
                {
                    Jobs[i].CheckInputItemForCreate();
                }

                // Jobs are split by exact runtime type, because the normal and EX261 jobs go to
                // separate service calls with different wire types.
                List<clsAutoNotificationJobInfo> listNormalJob = new List<clsAutoNotificationJobInfo>();
                List<clsAutoNotificationJobInfoEX261> listEX261Job = new List<clsAutoNotificationJobInfoEX261>();
                for (int i = 0; i < Jobs.Length; i++)
                {
                    // GetType() is compared for equality, not with "is". An instance of any other
                    // subclass matches neither branch, is added to no list, and gets no job ID.
                    if (Jobs[i].GetType() == typeof(clsAutoNotificationJobInfo))
                    {
                        listNormalJob.Add(Jobs[i]);
                    }
                    else if (Jobs[i].GetType() == typeof(clsAutoNotificationJobInfoEX261))
                    {
                        listEX261Job.Add((clsAutoNotificationJobInfoEX261)Jobs[i]);
                    }
                }

                // IDs are gathered in a fixed order: all normal jobs first, then all EX261 jobs.
                // With input [EX261, normal, EX261] the result is [normalId, ex261Id1, ex261Id2],
                // so the returned IDs do not line up with the input positions when the types are
                // mixed.
                List<string> listJobId = new List<string>();
                if (listNormalJob.Count > 0)
                {
                    cAutoNotificationJobInfo[] cjob = new cAutoNotificationJobInfo[listNormalJob.Count];
                    for (int i = 0; i < cjob.Length; i++)
                    {
                        cjob[i] = (cAutoNotificationJobInfo)listNormalJob[i].ConvertToWebIF();
                    }

                    // If the normal batch is created and the EX261 call then fails, the normal
                    // jobs already exist on the service even though the exception path is taken.
                    ret = gWebService.KmCreateAutoNotificationJob(cjob);
                    if (ret == null)
                    {
                        throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
                    }

                    listJobId.AddRange(ret);
                }

                if (listEX261Job.Count > 0)
                {
                    cAutoNotificationJobInfoEX261[] cjob = new cAutoNotificationJobInfoEX261[listEX261Job.Count];
                    for (int i = 0; i < cjob.Length; i++)
                    {
                        cjob[i] = (cAutoNotificationJobInfoEX261)listEX261Job[i].ConvertToWebIF();
                    }

                    ret = gWebService.KmCreateAutoNotificationJobEX261(cjob);
                    if (ret == null)
                    {
                        throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
                    }

                    listJobId.AddRange(ret);
                }

                // ret is overwritten here so the caller gets the combined list rather than only
                // the last batch's IDs.
                ret = listJobId.ToArray();
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmCreateAutoNotificationJob", ex, gAdkLoginInfo, (object)Jobs);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// Gets a JobInfo of Auto Notification job with conditions.
        /// </summary>
        /// <param name="TargetDevice">Target device whose job information are acquired
        /// <para>There is no difference between SerialNumber and ControlNumber for this parameter.When assigning value to target device, it must set either SerialNumber or ControlNumber.
        /// And set ControlNumber on a priority basis.
        /// Limit : ONLY assign SerialNumber when inputting a serial number.</para>
        /// </param>
        /// <returns>List of Auto Notification job / null</returns>
        /// <exception cref="BRAVOLIX_ParameterException">TargetDevice is null / neither the serial number nor the control number is assigned</exception>
        public clsAutoNotificationJobInfo[] KmGetAutoNotificationJobList(clsTargetDevice TargetDevice)
        {
            // A null device is rejected before the try, so this error is not logged.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }

            clsAutoNotificationJobInfo[] retJob = null;
            try
            {
                //ADK performs validation about the value of each item because the operational condition is connectAnotherType is TRUE.
                TargetDevice.CheckInputItemForSet();

                cConditions conditions = ConditionHelper.CreateJobListConditions(TargetDevice, null, 4);

                // Lists by device go through the EX261 endpoint, so each element is created as
                // clsAutoNotificationJobInfoEX261 but typed as the base class. Callers can
                // downcast the elements to reach the EX261 fields.
                cAutoNotificationJobInfoEX261[] rets = gWebService.KmGetAutoNotificationJobListEX261(conditions);
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    retJob = new clsAutoNotificationJobInfoEX261[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        // The EX261 instance is created explicitly so that the EX261 overload of
                        // SetFromWebIF fills its extra fields.
                        retJob[i] = new clsAutoNotificationJobInfoEX261();

                        ((clsAutoNotificationJobInfoEX261)retJob[i]).SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    retJob = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAutoNotificationJobList", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retJob;
        }

        /// <summary>
        /// Gets a JobInfo of specified Auto Notification job.
        /// </summary>
        /// <param name="JobID">Job ID of target job</param>
        /// <returns>Auto Notification job / null</returns>
        public clsAutoNotificationJobInfo KmGetAutoNotificationJobList(string JobID)
        {
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }
            // A job ID is 1 to 15 characters.
            if (JobID.Length <= 0 || JobID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);                
            }

            clsAutoNotificationJobInfo[] retJob = null;
            try
            {
                string[] JobIDs = new string[] { JobID };

                cConditions conditions = ConditionHelper.CreateJobListConditions(null, JobIDs, 4);

                // The single-ID lookup uses the non-EX261 endpoint, so its result is a plain
                // clsAutoNotificationJobInfo. The device and ID-list overloads return EX261
                // instances.
                cAutoNotificationJobInfo[] rets = gWebService.KmGetAutoNotificationJobList(conditions);
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    retJob = new clsAutoNotificationJobInfo[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        retJob[i] = new clsAutoNotificationJobInfo();
                        retJob[i].SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    retJob = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAutoNotificationJobList", ex, gAdkLoginInfo, JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Only the first match is returned for the single ID.
            return retJob[0];
        }

        /// <summary>
        /// Gets JobInfo of specified Auto Notification job.
        /// </summary>
        /// <param name="JobID">Job ID list of target job</param>
        /// <returns>List of Auto Notification job / null</returns>
        /// <exception cref="BRAVOLIX_ParameterException">JobID is null / JobID count is given one or less wrongly / the length of JobID is incorrect</exception>
        public clsAutoNotificationJobInfo[] KmGetAutoNotificationJobList(string[] JobID)
        {
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }
            // The list holds 1 to 1000 IDs, and each ID must be 1 to 15 characters.
            if (JobID.Length < 1 || JobID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);                
            }
            for (int i = 0; i < JobID.Length; i++)
            {
                if (JobID[i].Length < 1 || JobID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);                    
                }
            }

            clsAutoNotificationJobInfo[] retJob = null;
            try
            {
                cConditions conditions = ConditionHelper.CreateJobListConditions(null, JobID, 4);

                // The ID-list lookup also uses the EX261 endpoint, so every returned element is a
                // clsAutoNotificationJobInfoEX261 held in a base-typed array.
                cAutoNotificationJobInfoEX261[] rets = gWebService.KmGetAutoNotificationJobListEX261(conditions);
                if (rets == null || rets.Length == 0)
                {
                    return null;
                }
                if (rets.Length != 0)
                {
                    retJob = new clsAutoNotificationJobInfoEX261[rets.Length];
                    for (int i = 0; i < rets.Length; i++)
                    {
                        // The element is created and filled as the EX261 type, so callers can
                        // downcast it.
                        retJob[i] = new clsAutoNotificationJobInfoEX261();

                        ((clsAutoNotificationJobInfoEX261)retJob[i]).SetFromWebIF(rets[i]);
                    }
                }
                else
                {
                    retJob = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAutoNotificationJobList", ex, gAdkLoginInfo, (object)JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retJob;
        }
        #endregion

        #region Job-related shared operations

        /// <summary>
        /// Discards scheduled job with the specified job ID.
        /// </summary>
        /// <param name="JobID">Target job ID
        /// </param>
        public void KmCancelJob(string JobID)
        {

            try
            {
                // The single ID is wrapped so the list overload applies the null, count and 1..15
                // length checks.
                string[] jobIDs = new string[] { JobID };

                KmCancelJob(jobIDs);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmCancelJob", ex, gAdkLoginInfo, JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

        }

        /// <summary>
        /// Discards scheduled jobs with the specified job ID list.
        /// </summary>
        /// <param name="JobID">List of job ID of target jobs<para>Job count is 1000 / less</para></param>
        /// <exception cref="BRAVOLIX_ParameterException">JobID is null / JobID count is given one or less wrongly / the length of JobID is incorrect</exception>
        public void KmCancelJob(string[] JobID)
        {
            // All parameter checks happen before the try, so these exceptions reach the caller
            // unlogged and unconverted.
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }
            // One to 1000 IDs are sent in a single request.
            if (JobID.Length < 1 || JobID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);                
            }
            for (int i = 0; i < JobID.Length; i++)
            {
                if (JobID[i].Length < 1 || JobID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);                    
                }
            }

            try
            {
                // The whole list is sent in one call, so the service receives every ID together.
                gWebService.KmCancelJob(JobID);

            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmCancelJob", ex, gAdkLoginInfo, (object)JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

        }

        /// <summary>
        /// Pauses a scheduled job with the specified job ID.
        /// </summary>
        /// <param name="JobID">Target job ID<para>Length is 15 / less</para>
        /// </param>
        public void KmPauseJob(string JobID)
        {
            try
            {
                // The single ID is wrapped so the list overload performs all validation.
                string[] jobIDs = new string[] { JobID };

                KmPauseJob(jobIDs);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmPauseJob", ex, gAdkLoginInfo, JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// Pauses scheduled jobs with the specified job ID list.
        /// </summary>
        /// <param name="JobID">Job ID list of target jobs <para> Job count is 1000 / less.</para></param>
        /// <exception cref="BRAVOLIX_ParameterException">JobID is null / JobID count is given one or less wrongly / the length of JobID is incorrect</exception>
        public void KmPauseJob(string[] JobID)
        {
            // Null, count and length errors are raised before the try and are therefore not
            // logged.
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);                
            }
            if (JobID.Length < 1 || JobID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);              
            }
            for (int i = 0; i < JobID.Length; i++)
            {
                if (JobID[i].Length < 1 || JobID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);                    
                }
            }

            try
            {
                // The whole list is sent in one call.
                gWebService.KmPauseJob(JobID);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmPauseJob", ex, gAdkLoginInfo, (object)JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// Restarts the paused schedule job with the specified job ID.
        /// </summary>
        /// <param name="JobID">Target job ID </param>
        public void KmRestartJob(string JobID)
        {

            try
            {
                // The single ID is wrapped so the list overload performs all validation.
                string[] jobIDs = new string[] { JobID };

                KmRestartJob(jobIDs);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmRestartJob", ex, gAdkLoginInfo, JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// Restarts the paused schedule jobs with the specified job ID list.
        /// </summary>
        /// <param name="JobID">Job ID list of target jobs<para> Job count is 1000 / less.</para></param>
        /// <exception cref="BRAVOLIX_ParameterException">JobID is null / JobID count is given one or less wrongly / the length of JobID is incorrect</exception>
        public void KmRestartJob(string[] JobID)
        {
            // Null, count and length errors are raised before the try and are therefore not
            // logged.
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            if (JobID.Length < 1 || JobID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            for (int i = 0; i < JobID.Length; i++)
            {
                if (JobID[i].Length < 1 || JobID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);                    
                }
            }

            try
            {
                // The whole list is sent in one call.
                gWebService.KmRestartJob(JobID);

            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmRestartJob", ex, gAdkLoginInfo, (object)JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }
        #endregion

        #region RC-Gate service operation

        /// <summary>
        /// Register RC-Gate service request about database backup.
        /// </summary>
        /// <param name="StoreFolder">Destination file path for backup data</param>
        /// <param name="type">Backup type</param>
        /// <returns>Service request ID</returns>
        public string KmSysReqDBServerBackup(string StoreFolder, enumBackupType type)
        {
            string ret = null;
            try
            {
                // This overload sends a null schedule and does no local check of StoreFolder or
                // type, so those values reach the service as given.
                ret = gWebService.KmSysReqDBServerBackup(null, StoreFolder, (eBackupType)type);
                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                // No request object is logged for this overload, so the log entry carries null as
                // its parameter.
                LogController.WriteExceptionLogFile("KmSysReqDBServerBackup", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// Register RC-Gate service request about database backup.
        /// </summary>
        /// <param name="ExecutionSchedule">Schedule Information</param>
        /// <param name="StoreFolder">Destination file path for backup data</param>
        /// <param name="type">Backup type</param>
        /// <returns>Service request ID</returns>
        public string KmSysReqDBServerBackup(clsPeriodicDateTime ExecutionSchedule, string StoreFolder, enumBackupType type)
        {
            // A null or empty folder is rejected before the schedule is validated or the service
            // is called.
            if (StoreFolder == null || StoreFolder.Length == 0)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // enumBackupType.NOTSELECTED is not accepted as a backup type and fails as a parameter error.
            if (type == enumBackupType.NOTSELECTED)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            string ret = null;
            try
            {
                // The schedule is optional. When it is null, null is sent, just as in the overload
                // without a schedule.
                cPeriodicDateTime sched = null;
                if (ExecutionSchedule != null)
                {
                    //ADK performs validation about the value of each item because the operational condition is connectAnotherType is TRUE.
                    ExecutionSchedule.CheckInputItemForSet();

                    // The schedule is converted only after it passes validation, so the service
                    // never receives an unchecked schedule.
                    sched = (cPeriodicDateTime)ExecutionSchedule.ConvertToWebIF();
                }

                // The enum is cast to the web-service enum by underlying value, so both enums must
                // keep the same numeric values.
                ret = gWebService.KmSysReqDBServerBackup(sched, StoreFolder, (eBackupType)type);
                // A null request ID is treated as a failed registration and raised as a database
                // exception.
                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSysReqDBServerBackup", ex, gAdkLoginInfo, ExecutionSchedule);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }
        #endregion

        #endregion
    }
}
