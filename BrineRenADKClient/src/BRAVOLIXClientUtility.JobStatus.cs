/*
 * Reads system-job, device-job and DCA status records from the web service in gWebService and
 * turns each web-interface object it returns into the matching client-side class. It also sends a
 * DCA status record to that service. Argument checks in each method body run before its try block,
 * so those BRAVOLIX_ParameterException errors reach the caller without being logged; anything
 * thrown inside the try is logged through LogController.WriteExceptionLogFile and handed to
 * gExCtrl.ConvertSoapToBRAVOLIX. Lookups by ID send at most 40 IDs per service call and insist
 * that every chunk comes back complete. List lookups build a paging condition through
 * ConditionHelper and return null when there is nothing to report.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Protocols;


using System.Web.Services.Description;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    #region クラス BRAVOLIXClientUtility

    /// <summary>
    ///     BRAVOLIXClientUtility：Webサービスを呼出す（システムジョブ）
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region パブリック関数定義 (システムジョブ)

        #region KmGetSysJobStatus

        /// <summary>
        /// システムジョブステータス取得(個別：基本ジョブ用)
        /// </summary>
        /// <param name="SysJobID">システムジョブID</param>
        /// <returns>システムジョブ情報配列</returns>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public clsSysJobInfo[] KmGetSysJobStatus(string[] SysJobID)
        {
            #region 変数定義

            // Assigned null only after validation passes, so the validation exceptions above are
            // the only way to leave before the try block.
            clsSysJobInfo[] ret;

            #endregion

            #region チェック処理

            // A null array is rejected outside the try, so the caller gets this exception directly
            // and nothing is logged.
            if (SysJobID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // Between 1 and 1000 IDs are accepted; an empty array fails here and so never produces
            // an empty result.
            if (SysJobID.Length < 1 || SysJobID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Each ID must be 1 to 15 characters long; the first offending ID ends the check with
            // the combined ParamException02 + ParamException03 message.
            for (int i = 0; i < SysJobID.Length; i++)
            {
                if (SysJobID[i].Length < 1 || SysJobID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            // If the catch handler below returns normally, this null is what the method returns.
            ret = null;

            #endregion

            // Everything from here on is logged on failure, including the parameter exception
            // raised by the final count check.
            try
            {
                //SysJobIdが40件ずつになるように区切ってリストに格納していく
                List<cSysJobInfoList> cSysJobInfoListBox = new List<cSysJobInfoList>();
                // Holds each chunk's raw response in turn; the chunks are stored in request order
                // so the converted results keep that order.
                cSysJobInfoList cSysJobInfoListTemp = null;

                // One more part than full 40-ID blocks is planned. For example, 85 IDs give
                // 85/40+1 = 3 parts of 40, 40 and 5; 80 IDs also give 3, but the third finds
                // nothing left and stops.
                int partsCount = SysJobID.Length / 40 + 1;
                for (int i = 0; i < partsCount; i++)
                {
                    // Counts the IDs not yet sent. With 80 IDs, the pass with i = 2 gets 80 - 80 =
                    // 0, which only happens when the length is an exact multiple of 40.
                    int num = (SysJobID.Length - i * 40);
                    // Stops before sending an empty chunk. With 1000 IDs this happens on the 26th
                    // pass, so 25 calls are made.
                    if (num == 0) // 割り切れたとき
                    {
                        break;
                    }
                    // Every chunk except the last holds exactly 40 IDs.
                    if (num > 40)
                    {
                        num = 40;
                    }

                    // The chunk is copied from offset i*40, so chunk i holds IDs i*40 up to
                    // i*40+num-1 of the caller's array.
                    string[] SysJobIDParts = new string[num];
                    Array.Copy(SysJobID, i * 40, SysJobIDParts, 0, SysJobIDParts.Length);

                    //条件設定
                    cConditions condition = ConditionHelper.CreateGetInfoConditions(SysJobIDParts, 1);

                    // The condition is built with kind value 1 here; the device-job path passes 2
                    // to the same helper.
                    cSysJobInfoListTemp = gWebService.KmGetSysJobStatusEx29(condition);

                    // A missing response, missing data or a count different from the chunk size is
                    // reported as a database exception, because a reply must cover every ID sent.
                    if (cSysJobInfoListTemp == null
                        || cSysJobInfoListTemp.Data == null
                        || cSysJobInfoListTemp.Data.Length != SysJobIDParts.Length)
                    {
                        throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException02);
                    }

                    // A chunk is kept only after its size check passes, so every stored chunk has
                    // as many entries as it had IDs.
                    cSysJobInfoListBox.Add(cSysJobInfoListTemp);
                }

                // Collects converted items in chunk order and then response order; the order
                // inside a chunk is whatever the service returned.
                List<clsSysJobInfo> cSysJobInfoBox = new List<clsSysJobInfo>();

                // Reused for every item; each branch below replaces it with a new instance before
                // it is added, so no two entries share an object.
                clsSysJobInfo cSysJobInfo = null;

                //clsSysJobInfoに詰めていく
                for (int i = 0; i < cSysJobInfoListBox.Count; i++)
                {
                    // Walks every returned entry; the size check above means these loops run
                    // exactly once per requested ID.
                    for (int j = 0; j < cSysJobInfoListBox[i].Data.Length; j++)
                    {
                        //ジョブタイプによって型を決める
                        if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.DBServerBackup)
                        {
                            // Each branch creates the client class for the job type and fills it
                            // from the raw entry with SetFromWebIF; the cast is needed because the
                            // variable is typed as the base clsSysJobInfo.
                            cSysJobInfo = new clsDBBackupJobInfo();
                            ((clsDBBackupJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.ComServerBackup)
                        {
                            cSysJobInfo = new clsComBackupJobInfo();
                            ((clsComBackupJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.ComServerRestore)
                        {
                            cSysJobInfo = new clsComRestoreJobInfo();
                            ((clsComRestoreJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.ComServerData)
                        {
                            cSysJobInfo = new clsComDataJobInfo();
                            ((clsComDataJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.SendEmail)
                        {
                            cSysJobInfo = new clsSendMailJobInfo();
                            ((clsSendMailJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.InitModem)
                        {
                            // InitModem has its own client class, checked in this position here
                            // but later in the condition-based list method; both give the same
                            // class.
                            cSysJobInfo = new clsInitModemJobInfo();
                            ((clsInitModemJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.DBCleaning)
                        {
                            cSysJobInfo = new clsDBCleaningJobInfo();
                            ((clsDBCleaningJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.DBIndexRestruct)
                        {
                            // DBIndexRestruct gets no class of its own and is filled as a
                            // clsDBBackupJobInfo, as are StatisticsAutoMail, DBShrink,
                            // StatisticsProcSchedule and MaintenancePartition below.
                            cSysJobInfo = new clsDBBackupJobInfo();
                            ((clsDBBackupJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.StatisticsAutoMail)
                        {
                            cSysJobInfo = new clsDBBackupJobInfo();
                            ((clsDBBackupJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.DBShrink)
                        {
                            cSysJobInfo = new clsDBBackupJobInfo();
                            ((clsDBBackupJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.SendEmail2)
                        {
                            // SendEmail2 uses a separate class, clsSendMailJobInfo2, not the one
                            // for SendEmail.
                            cSysJobInfo = new clsSendMailJobInfo2();
                            ((clsSendMailJobInfo2)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.StatisticsProcSchedule)
                        {
                            cSysJobInfo = new clsDBBackupJobInfo();
                            ((clsDBBackupJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.FDASDataOutput)
                        {
                            // FDASDataOutput is the only type here that maps to
                            // clsFDASDataOutputJobInfo.
                            cSysJobInfo = new clsFDASDataOutputJobInfo();
                            ((clsFDASDataOutputJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else if (cSysJobInfoListBox[i].Data[j].JobType == eSysJobType.MaintenancePartition)
                        {
                            cSysJobInfo = new clsDBBackupJobInfo();
                            ((clsDBBackupJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        else
                        {
                            // A job type not listed above is still turned into a
                            // clsDBBackupJobInfo, so no entry is dropped from the result.
                            cSysJobInfo = new clsDBBackupJobInfo();
                            ((clsDBBackupJobInfo)cSysJobInfo).SetFromWebIF(cSysJobInfoListBox[i].Data[j]);
                        }
                        // Added after the branch chain, so exactly one item is added for every
                        // returned entry.
                        cSysJobInfoBox.Add(cSysJobInfo);
                    }
                }
                // Compares the converted total with the number of IDs asked for; a shortfall is
                // reported with the same message as a badly formed ID.
                if (cSysJobInfoBox.Count != SysJobID.Length)
                {//結果が一致しない場合(指定された情報がなかった場合)
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
                // Only a fully converted, count-checked list replaces the null result.
                ret = cSysJobInfoBox.ToArray();
            }
            catch (Exception ex)
            {
                // The log entry records the method name, the login held in gAdkLoginInfo and the
                // full ID array.
                LogController.WriteExceptionLogFile("KmGetSysJobStatus", ex, gAdkLoginInfo, SysJobID);
                // Control goes to the shared exception converter; if it returns normally, the
                // method goes on to return the null set before the try.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Either the converted array in request order, or null after a handled exception.
            return ret;
        }
        #endregion

        #region KmGetSysJobStatusList

        /// <summary>
        /// システムジョブステータス一覧取得(全件：基本ジョブ用)
        /// </summary>
        /// <returns>システムジョブ情報一覧(最大1000件)</returns>
        public BrineRen.ADK.Client.clsSysJobInfoList KmGetSysJobStatusList()
        {
            // Stays null if the delegated call fails and the handler returns normally.
            clsSysJobInfoList retList = null;
            try
            {
                // Asks for everything from the start: no search conditions, index 0, the 1000-item
                // limit and no sort.
                retList = KmGetSysJobStatusList(null, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // An exception escaping the overload is logged again here under this method's
                // name, with no arguments recorded.
                LogController.WriteExceptionLogFile("KmGetSysJobStatusList", ex, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retList;
        }

        /// <summary>
        /// システムジョブステータス一覧取得(条件：基本ジョブ用)
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">検索開始位置</param>
        /// <param name="Num">最大要求件数</param>
        /// <param name="Sort">ソート順</param>
        /// <returns>システムジョブ情報一覧(最大1000件)</returns>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public BrineRen.ADK.Client.clsSysJobInfoList KmGetSysJobStatusList(clsSysJobInfoSearch[] Search, uint StartIndex, uint Num, clsSysJobInfoSort[] Sort)
        {
            #region 変数定義

            // Created up front but replaced with null when the service reports no hits.
            clsSysJobInfoList retList = new clsSysJobInfoList();

            #endregion

            #region チェック処理

            // The arguments are unsigned, so only the upper limits need checking: StartIndex up to
            // 999999 and Num up to 1000. This check is outside the try, so it is not logged.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            #endregion

            try
            {
                // Also called KmGetSysJobStatusEx29, the same service method used by the ID
                // lookup; only the condition built by ConditionHelper differs.
                cSysJobInfoList JobList = null;
                // Holds one raw entry at a time while it is mapped to its client class.
                cSysJobInfo CorJob;
                cConditions condition = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

                JobList = gWebService.KmGetSysJobStatusEx29(condition);

                // A null response returns null straight from inside the try, and nothing is
                // logged.
                if (JobList == null)
                {
                    return null;
                }
                // NumHit is the total match count. Zero hits gives null rather than an empty list,
                // so callers must handle null for "no data".
                if (JobList.NumHit > 0)
                {
                    // The hit count and fetched count are copied as given, so NumHit can be larger
                    // than NumGet when the window from StartIndex and Num covers only part of the
                    // matches.
                    retList.NumHit = JobList.NumHit;
                    retList.NumGet = JobList.NumGet;
                    // The result array is sized from NumGet, and the loop reads Data by the same
                    // index, so Data must hold at least NumGet entries.
                    retList.Data = new clsSysJobInfo[JobList.NumGet];
                    for (int i = 0; i < JobList.NumGet; i++)
                    {
                        CorJob = JobList.Data[i];
                        // Uses the same type-to-class mapping as KmGetSysJobStatus: each raw entry
                        // becomes a new client object filled with SetFromWebIF and stored at the
                        // same index.
                        if (CorJob.JobType == eSysJobType.DBServerBackup)
                        {
                            clsDBBackupJobInfo Corjobinfo = new clsDBBackupJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.ComServerBackup)
                        {
                            clsComBackupJobInfo Corjobinfo = new clsComBackupJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.ComServerRestore)
                        {
                            clsComRestoreJobInfo Corjobinfo = new clsComRestoreJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.ComServerData)
                        {
                            clsComDataJobInfo Corjobinfo = new clsComDataJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.SendEmail)
                        {
                            clsSendMailJobInfo Corjobinfo = new clsSendMailJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.DBCleaning)
                        {
                            clsDBCleaningJobInfo Corjobinfo = new clsDBCleaningJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.DBIndexRestruct)
                        {
                            // DBIndexRestruct, StatisticsAutoMail, DBShrink,
                            // StatisticsProcSchedule and MaintenancePartition are all stored as
                            // clsDBBackupJobInfo.
                            clsDBBackupJobInfo Corjobinfo = new clsDBBackupJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.StatisticsAutoMail)
                        {
                            clsDBBackupJobInfo Corjobinfo = new clsDBBackupJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.DBShrink)
                        {
                            clsDBBackupJobInfo Corjobinfo = new clsDBBackupJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.SendEmail2)
                        {
                            //メール送信(公開ログ閲覧権限)
                            clsSendMailJobInfo2 Corjobinfo = new clsSendMailJobInfo2();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.InitModem)
                        {
                            // InitModem is checked after SendEmail2 here, unlike the ID lookup; it
                            // maps to clsInitModemJobInfo in both places.
                            clsInitModemJobInfo Corjobinfo = new clsInitModemJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;

                        }
                        else if (CorJob.JobType == eSysJobType.StatisticsProcSchedule)
                        {
                            clsDBBackupJobInfo Corjobinfo = new clsDBBackupJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                        else if (CorJob.JobType == eSysJobType.FDASDataOutput)
                        {
                            clsFDASDataOutputJobInfo Corjobinfo = new clsFDASDataOutputJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                        else if (CorJob.JobType == eSysJobType.MaintenancePartition)
                        {
                            clsDBBackupJobInfo Corjobinfo = new clsDBBackupJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                        else
                        {
                            // Unlisted job types fall back to clsDBBackupJobInfo, so every slot in
                            // Data is filled.
                            clsDBBackupJobInfo Corjobinfo = new clsDBBackupJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                    }
                }
                else
                {
                    // Discards the empty list object so that "no hits" and "null response" both
                    // reach the caller as null.
                    retList = null; //データなし
                }
            }
            catch (Exception ex)
            {
                // Logs all four arguments; the range-check exception above never reaches this
                // handler.
                LogController.WriteExceptionLogFile("KmGetSysJobStatusList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null for no data, for a null response, or after a handled exception; otherwise the
            // populated list.
            return retList;
        }
        #endregion

        #region KmGetDeviceJobStatus

        /// <summary>
        /// システムジョブステータス取得(個別：デバイスジョブ用)
        /// </summary>
        /// <param name="DeviceJobID">デバイスジョブID</param>
        /// <returns>デバイスジョブ情報</returns>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public clsDeviceJobInfo KmGetDeviceJobStatus(string DeviceJobID)
        {
            // Stays null if the array overload fails and the handler returns normally.
            clsDeviceJobInfo[] ret = null;
            try
            {
                // The single ID goes into a one-element array so that it gets the same checks as
                // the array form: not null and 1 to 15 characters.
                string[] ids = new string[1];
                ids[0] = DeviceJobID;

                // Goes through the chunked lookup; with one ID this is a single service call.
                ret = KmGetDeviceJobStatus(ids);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDeviceJobStatus", ex, gAdkLoginInfo, DeviceJobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // The array overload returns one entry per requested ID, so index 0 belongs to the
            // single ID given.
            return ret[0];
        }

        /// <summary>
        /// システムジョブステータス取得(個別：デバイスジョブ用)
        /// </summary>
        /// <param name="DeviceJobID">デバイスジョブID</param>
        /// <returns>デバイスジョブ情報配列</returns>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public clsDeviceJobInfo[] KmGetDeviceJobStatus(string[] DeviceJobID)
        {
            #region 変数定義

            // Left unassigned until validation passes; the device-job checks match the system-job
            // ones.
            clsDeviceJobInfo[] ret;

            #endregion

            #region チェック処理

            // A null array is rejected before the try, so nothing is logged.
            if (DeviceJobID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // Accepts 1 to 1000 IDs, the same range as the system-job lookup.
            if (DeviceJobID.Length < 1 || DeviceJobID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            for (int i = 0; i < DeviceJobID.Length; i++)
            {
                // Each device job ID must be 1 to 15 characters long.
                if (DeviceJobID[i].Length < 1 || DeviceJobID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            // Returned as-is if the catch handler returns normally.
            ret = null;

            #endregion

            try
            {
                //DeviceJobIdが40件ずつになるように区切ってリストに格納していく
                List<cDeviceJobInfoList> cDeviceJobInfoListBox = new List<cDeviceJobInfoList>();
                cDeviceJobInfoList cDeviceJobInfoListTemp = null;

                // The same 40-ID chunking as the system-job lookup: 85 IDs give chunks of 40, 40
                // and 5, and 80 IDs stop at the empty third part.
                int partsCount = DeviceJobID.Length / 40 + 1;
                for (int i = 0; i < partsCount; i++)
                {
                    int num = (DeviceJobID.Length - i * 40);
                    // An exact multiple of 40 leaves nothing for the last planned part.
                    if (num == 0) // 割り切れたとき
                    {
                        break;
                    }
                    // Limits each request to 40 IDs.
                    if (num > 40)
                    {
                        num = 40;
                    }

                    string[] DeviceJobIDParts = new string[num];
                    // Copies the chunk starting at offset i*40 in the caller's array.
                    Array.Copy(DeviceJobID, i * 40, DeviceJobIDParts, 0, DeviceJobIDParts.Length);

                    //条件設定
                    cConditions condition = ConditionHelper.CreateGetInfoConditions(DeviceJobIDParts, 2);

                    // The condition passes kind value 2 to ConditionHelper; the reply must have as
                    // many entries as the chunk, or a database exception is raised.
                    cDeviceJobInfoListTemp = gWebService.KmGetDeviceJobStatus(condition);

                    if (cDeviceJobInfoListTemp == null
                        || cDeviceJobInfoListTemp.Data == null
                        || cDeviceJobInfoListTemp.Data.Length != DeviceJobIDParts.Length)
                    {
                        throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException02);
                    }

                    // Chunks are kept in request order.
                    cDeviceJobInfoListBox.Add(cDeviceJobInfoListTemp);
                }

                List<clsDeviceJobInfo> cDeviceJobInfoBox = new List<clsDeviceJobInfo>();

                // Reused for every item; each iteration assigns a new instance before adding.
                clsDeviceJobInfo cDeviceJobInfo = null;

                //clsDeviceJobInfoに詰めていく
                for (int i = 0; i < cDeviceJobInfoListBox.Count; i++)
                {
                    // Visits every returned entry; earlier size checks make this one pass per
                    // requested ID.
                    for (int j = 0; j < cDeviceJobInfoListBox[i].Data.Length; j++)
                    {
                        //型を決める
                        if (cDeviceJobInfoListBox[i].Data[j].GetType() == typeof(cPeriodicJobInfo))
                        {
                            // Chosen by exact runtime type, so only objects whose type is exactly
                            // cPeriodicJobInfo become clsPeriodicJobInfo; a subclass of it would
                            // fall to the general branch.
                            cDeviceJobInfo = new clsPeriodicJobInfo();
                            ((clsPeriodicJobInfo)cDeviceJobInfo).SetFromWebIF(cDeviceJobInfoListBox[i].Data[j]);
                        }
                        else
                        {
                            // Every other entry becomes a plain clsDeviceJobInfo, so no entry is
                            // skipped.
                            cDeviceJobInfo = new clsDeviceJobInfo();
                            cDeviceJobInfo.SetFromWebIF(cDeviceJobInfoListBox[i].Data[j]);
                        }
                        cDeviceJobInfoBox.Add(cDeviceJobInfo);
                    }
                }

                // Compares the converted total with the number of IDs asked for, reporting a
                // mismatch with the bad-ID message.
                if (cDeviceJobInfoBox.Count != DeviceJobID.Length)
                {//結果が一致しない場合(指定された情報がなかった場合)
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
                // The array keeps chunk order, then response order within each chunk.
                ret = cDeviceJobInfoBox.ToArray();
            }
            catch (Exception ex)
            {
                // Logs the full device ID array along with gAdkLoginInfo.
                LogController.WriteExceptionLogFile("KmGetDeviceJobStatus", ex, gAdkLoginInfo, DeviceJobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }

        /// <summary>
        /// システムジョブステータス一覧取得(全件：デバイスジョブ用)
        /// </summary>
        /// <returns>デバイスジョブ情報一覧(最大1000件)</returns>
        public BrineRen.ADK.Client.clsDeviceJobInfoList KmGetDeviceJobStatusList()
        {
            // Stays null if the delegated call fails.
            clsDeviceJobInfoList retList = null;
            try
            {
                // Fetches from index 0 with the maximum of 1000 items and no search or sort,
                // through the four-argument overload.
                retList = KmGetDeviceJobStatusList(null, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // Exceptions escaping the overload are logged a second time under this wrapper's
                // name.
                LogController.WriteExceptionLogFile("KmGetDeviceJobStatusList", ex, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retList;
        }

        /// <summary>
        /// システムジョブステータス一覧取得(条件：デバイスジョブ用)
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">検索開始位置</param>
        /// <param name="Num">最大要求件数</param>
        /// <param name="Sort">ソート順</param>
        /// <returns>デバイスジョブ情報一覧(最大1000件)</returns>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public BrineRen.ADK.Client.clsDeviceJobInfoList KmGetDeviceJobStatusList(clsDeviceJobInfoSearch[] Search, uint StartIndex, uint Num, clsDeviceJobInfoSort[] Sort)
        {
            #region 変数定義

            // Replaced with null when the service reports no hits.
            clsDeviceJobInfoList retList = new clsDeviceJobInfoList();

            #endregion

            #region チェック処理

            // Same window limits as the other list methods: StartIndex up to 999999 and Num up to
            // 1000, checked outside the try.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            #endregion

            try
            {
                cDeviceJobInfoList JobList = null;
                cDeviceJobInfo CorJob;
                cConditions condition = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

                // This overload calls KmGetDeviceJobStatus without the ACL flag; the overloads
                // below call the ACL service variants.
                JobList = gWebService.KmGetDeviceJobStatus(condition);

                // A null reply returns null at once from inside the try.
                if (JobList == null)
                {
                    return null;
                }
                // No hits gives null instead of an empty list.
                if (JobList.NumHit > 0)
                {
                    retList.NumHit = JobList.NumHit;
                    retList.NumGet = JobList.NumGet;
                    // Sized by NumGet, the number of entries actually fetched, not by NumHit.
                    retList.Data = new clsDeviceJobInfo[JobList.NumGet];
                    for (int i = 0; i < JobList.NumGet; i++)
                    {
                        CorJob = JobList.Data[i];
                        //型を決める
                        if (CorJob.GetType() == typeof(cPeriodicJobInfo))
                        {
                            // An exact type match on cPeriodicJobInfo chooses clsPeriodicJobInfo;
                            // anything else becomes clsDeviceJobInfo.
                            clsPeriodicJobInfo Corjobinfo = new clsPeriodicJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                        else
                        {
                            clsDeviceJobInfo Corjobinfo = new clsDeviceJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                    }
                }
                else
                {
                    // No matches at all.
                    retList = null; //データなし
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDeviceJobStatusList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null for no data, a null response or a handled exception.
            return retList;
        }


        /// <summary>
        /// システムジョブステータス一覧取得(条件：デバイスジョブ用)
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">検索開始位置</param>
        /// <param name="Num">最大要求件数</param>
        /// <param name="Sort">ソート順</param>
        /// <returns>デバイスジョブ情報一覧(最大1000件)</returns>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public BrineRen.ADK.Client.clsDeviceJobInfoList KmGetDeviceJobStatusList(clsDeviceJobInfoSearch[] Search, uint StartIndex, uint Num, bool FlgACLActive, clsDeviceJobInfoSort[] Sort)
        {
            #region 変数定義

            // This overload differs from the previous one only in passing FlgACLActive on to
            // KmGetDeviceJobStatusByACL.
            clsDeviceJobInfoList retList = new clsDeviceJobInfoList();

            #endregion

            #region チェック処理

            // Window limits are checked before the try, as in the other list methods.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            #endregion

            try
            {
                cDeviceJobInfoList JobList = null;
                cDeviceJobInfo CorJob;
                cConditions condition = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

                // The ACL flag goes to the service unchanged; the condition is built the same way
                // as in the overload without the flag.
                JobList = gWebService.KmGetDeviceJobStatusByACL(condition, FlgACLActive);

                if (JobList == null)
                {
                    // A null reply returns null without logging.
                    return null;
                }
                // Zero hits returns null.
                if (JobList.NumHit > 0)
                {
                    retList.NumHit = JobList.NumHit;
                    retList.NumGet = JobList.NumGet;
                    // One slot per fetched entry, filled by index below.
                    retList.Data = new clsDeviceJobInfo[JobList.NumGet];
                    for (int i = 0; i < JobList.NumGet; i++)
                    {
                        CorJob = JobList.Data[i];
                        //型を決める
                        if (CorJob.GetType() == typeof(cPeriodicJobInfo))
                        {
                            // Exact-type test: only cPeriodicJobInfo itself maps to
                            // clsPeriodicJobInfo.
                            clsPeriodicJobInfo Corjobinfo = new clsPeriodicJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                        else
                        {
                            clsDeviceJobInfo Corjobinfo = new clsDeviceJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                    }
                }
                else
                {
                    // No matches.
                    retList = null; //データなし
                }
            }
            catch (Exception ex)
            {
                // Logged under the same method name as the other device-job list overloads.
                LogController.WriteExceptionLogFile("KmGetDeviceJobStatusList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retList;
        }


        /// <summary>
        /// システムジョブステータス一覧取得(条件：デバイスジョブ用)
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">検索開始位置</param>
        /// <param name="Num">最大要求件数</param>
        /// <param name="Sort">ソート順</param>
        /// <returns>デバイスジョブ情報一覧(最大1000件)</returns>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public BrineRen.ADK.Client.clsDeviceJobInfoList KmGetDeviceJobStatusList(clsDeviceJobInfoSearch[] Search, uint StartIndex, uint Num, bool FlgACLActive, bool bShowInactive, clsDeviceJobInfoSort[] Sort)
        {
            #region 変数定義

            // Adds bShowInactive to the ACL overload; it only decides which service method is
            // called.
            clsDeviceJobInfoList retList = new clsDeviceJobInfoList();

            #endregion

            #region チェック処理

            // Same StartIndex and Num limits, checked before the try.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            #endregion

            try
            {
                cDeviceJobInfoList JobList = null;
                cDeviceJobInfo CorJob;
                cConditions condition = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

                // False uses the same ACL service call as the overload without this flag; true
                // calls the ...WithShowInactive variant with the same condition and ACL flag.
                if (!bShowInactive)
                {//bShowInactiveがfalseの場合は、従来どおりの処理
                    JobList = gWebService.KmGetDeviceJobStatusByACL(condition, FlgACLActive);
                }
                else
                {
                    JobList = gWebService.KmGetDeviceJobStatusByACLWithShowInactive(condition, FlgACLActive);
                }

                // Either service call can return null, which gives null here.
                if (JobList == null)
                {
                    return null;
                }
                // Conversion is the same for both service calls: exact cPeriodicJobInfo entries
                // become clsPeriodicJobInfo and all others become clsDeviceJobInfo.
                if (JobList.NumHit > 0)
                {
                    retList.NumHit = JobList.NumHit;
                    retList.NumGet = JobList.NumGet;
                    retList.Data = new clsDeviceJobInfo[JobList.NumGet];
                    for (int i = 0; i < JobList.NumGet; i++)
                    {
                        CorJob = JobList.Data[i];
                        //型を決める
                        if (CorJob.GetType() == typeof(cPeriodicJobInfo))
                        {
                            clsPeriodicJobInfo Corjobinfo = new clsPeriodicJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                        else
                        {
                            clsDeviceJobInfo Corjobinfo = new clsDeviceJobInfo();
                            Corjobinfo.SetFromWebIF(CorJob);
                            retList.Data[i] = Corjobinfo;
                        }
                    }
                }
                else
                {
                    // No matches.
                    retList = null; //データなし
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDeviceJobStatusList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retList;
        }

        #endregion

        #endregion

        #region パブリック関数定義 (DCA)

        #region KmSetDCAStatus

        /// <summary>
        /// DCAサーバステータスを登録する
        /// </summary>
        /// <param name="DCAStatus">DCAステータス情報</param>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public void KmSetDCAStatus(clsDCAStatus DCAStatus)
        {
            // A null status is rejected outside the try, so it is not logged.
            if (DCAStatus == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            try
            {
                // The object checks its own fields before conversion; anything it throws is inside
                // the try and is logged.
                DCAStatus.CheckInputItemForSet();

                // The converted object is cast to cDCAStatus; if the conversion returned another
                // type, the cast throws InvalidCastException, which is caught and logged below.
                cDCAStatus input = (cDCAStatus)DCAStatus.ConvertToWebIF();

                // Nothing is returned, so the caller sees a failure only through an exception.
                gWebService.KmSetDCAStatus(input);

            }
            catch (Exception ex)
            {
                // Logs the client-side status object that was passed in, not the converted one.
                LogController.WriteExceptionLogFile("KmSetDCAStatus", ex, gAdkLoginInfo, DCAStatus);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// DCAサーバステータスを登録する
        /// </summary>
        /// <param name="DCAStatus">DCAステータス情報</param>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public void KmSetDCAStatus(clsDCAStatus DCAStatus, int OverridePossible)
        {
            if (DCAStatus == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // Only -1, 0 and 1 are accepted; other values throw ParamException01, the same message
            // used for a null status.
            if (OverridePossible < -1 || OverridePossible > 1)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            try
            {
                // Field checks run before conversion, exactly as in the single-argument overload.
                DCAStatus.CheckInputItemForSet();

                cDCAStatus input = (cDCAStatus)DCAStatus.ConvertToWebIF();
                // Calls KmSetDCAStatusEX280SR1 with the override value unchanged, rather than
                // KmSetDCAStatus.
                gWebService.KmSetDCAStatusEX280SR1(input, OverridePossible);
            }
            catch (Exception ex)
            {
                // The override value is logged along with the status object.
                LogController.WriteExceptionLogFile("KmSetDCAStatus", ex, gAdkLoginInfo, DCAStatus, OverridePossible);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        #endregion

        #region KmGetDCAStatusList

        /// <summary>
        /// DCAステータス一覧を取得する(全件)
        /// </summary>
        /// <returns>DCAステータス情報</returns>
        public clsDCAStatusList KmGetDCAStatusList()
        {
            // Stays null if the delegated call fails.
            clsDCAStatusList retList = null;
            try
            {
                // Asks for up to 1000 DCA entries from index 0 with no search or sort.
                retList = KmGetDCAStatusList(null, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // Exceptions escaping the overload are logged again under this name with no
                // arguments.
                LogController.WriteExceptionLogFile("KmGetDCAStatusList", ex, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retList;
        }

        /// <summary>
        /// DCAステータス一覧を取得する(条件)
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">検索開始位置</param>
        /// <param name="Num">最大要求件数</param>
        /// <param name="Sort">ソート順</param>
        /// <returns>DCAステータス情報</returns>
        /// <exception cref="BRAVOLIX_ParameterException">引数エラー</exception>
        public clsDCAStatusList KmGetDCAStatusList(clsDCASearch[] Search, uint StartIndex, uint Num, clsDCASort[] Sort)
        {
            // Validated before the result object is allocated; the limits are the same as for the
            // job lists.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            // Replaced with null when there are no hits.
            clsDCAStatusList retList = new clsDCAStatusList();
            try
            {
                cDCAStatusList DCAStatus = null;
                cConditions condition = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

                // The response is also named DCAStatus, but here it is the raw list returned by
                // the service.
                DCAStatus = gWebService.KmGetDCAStatusList(condition);

                // A null response returns null without logging.
                if (DCAStatus == null)
                {
                    return null;
                }
                // Zero hits returns null; otherwise hit and fetch counts are copied as they are.
                if (DCAStatus.NumHit > 0)
                {
                    retList.NumHit = DCAStatus.NumHit;
                    retList.NumGet = DCAStatus.NumGet;
                    retList.Data = new clsDCAStatus[DCAStatus.NumGet];
                    // Each entry gets a new clsDCAStatus filled through SetFromWebIF from the raw
                    // entry at the same index, so Data must hold at least NumGet entries.
                    for (int i = 0; i < DCAStatus.NumGet; i++)
                    {
                        retList.Data[i] = new clsDCAStatus();
                        retList.Data[i].SetFromWebIF(DCAStatus.Data[i]);
                    }
                }
                else
                {
                    // No matches.
                    retList = null;//データなし
                }
            }

            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDCAStatusList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null for no data, a null response or a handled exception.
            return retList;
        }

        #endregion

        #endregion
    }
    #endregion
}
