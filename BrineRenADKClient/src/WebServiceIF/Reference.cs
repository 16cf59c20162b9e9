/*
 * Sets up a SOAP client proxy built on the platform's SoapHttpClientProtocol so that calls to an
 * endpoint on this machine, on a high port, automatically use the process's default credentials.
 * The constructor reads the endpoint from the typed application settings and assigns it through
 * the class's own Url property. IsLocalFileSystemWebService decides what counts as local. The
 * hiding Url and UseDefaultCredentials properties share the useDefaultCredentialsSetExplicitly
 * flag, which is false only while default credentials were switched on by that local rule. This
 * lets the Url setter turn them off again when the endpoint moves elsewhere, without ever
 * overriding a caller's explicit choice.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The order inside matters: the endpoint is stored first, then tested, then credentials
        /// and the flag are set. The flag value left behind decides whether the Url setter may
        /// later undo the credential choice made here.
        /// </summary>
        public Service() {
            // Assigns through the hiding Url property rather than base.Url, so the credential rule
            // in its setter also runs for this first assignment.
            this.Url = global::BrineRen.ADK.Client.Properties.Settings.Default.BRAVOLIX_ClientADK_WebServiceIF_Service;
            // A missing or empty setting counts as not local and takes the else branch. A
            // non-empty value that is not an absolute URI makes System.Uri throw inside the check,
            // so construction fails with that exception.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Goes through the hiding UseDefaultCredentials setter, which also sets
                // useDefaultCredentialsSetExplicitly to true as a side effect.
                this.UseDefaultCredentials = true;
                // Must come after the line above, because it overwrites the true that setter just
                // stored. This marks the credentials as chosen by the local rule rather than by a
                // caller. Example: a setting with host localhost and port 8080 leaves
                // UseDefaultCredentials true and the flag false.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For any other endpoint the flag is true from the start, so on this proxy the Url
                // setter never touches credentials. UseDefaultCredentials keeps the base class's
                // own value until a caller sets it.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides the base Url with new rather than override. The credential rule therefore applies
        /// only when the proxy is used through a Service-typed reference; an assignment through a
        /// base-class reference goes straight to the base property and skips it.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three tests must hold: the current endpoint is local, default credentials
                // came from the local rule, and the new endpoint is not local. The old value is
                // read from base.Url before the assignment below, so these two steps cannot swap
                // places. Because && short-circuits, value is parsed only when the first two tests
                // pass; a malformed value throws here only in that case and is otherwise stored
                // unchecked.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes base.UseDefaultCredentials rather than the hiding property, so the
                    // flag stays false. Example: a proxy built for localhost on port 8080 and then
                    // pointed at another host loses default credentials. Pointing it back to
                    // localhost does not turn them on again, because this setter only ever clears
                    // them.
                    base.UseDefaultCredentials = false;
                }
                // If IsLocalFileSystemWebService threw for the new value, this line is not reached
                // and the old URL stays in place.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that any caller's assignment, true or false, is recorded as
        /// explicit. From then on the Url setter leaves credentials alone. As with Url, an
        /// assignment through a base-class reference bypasses this and does not set the flag.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Set after the value is stored, on every assignment. The constructor relies on
                // this so it can reset the flag to false immediately afterwards.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each service operation has its own completion event with a matching handler type. All
        /// are field-like events: each is null until a handler is added, and handlers added with +=
        /// run in the order they were added.
        /// </summary>
        public event DummyMethodCompletedEventHandler DummyMethodCompleted;
        
        /// <summary>
        /// Outside this class these events can only be subscribed to or unsubscribed from. Only
        /// code inside Service can raise or clear them.
        /// </summary>
        public event KmAdvGetDeviceDataInTotalCounterCompletedEventHandler KmAdvGetDeviceDataInTotalCounterCompleted;
        
        public event KmAdvGetDeviceDataInSizeCounterCompletedEventHandler KmAdvGetDeviceDataInSizeCounterCompleted;
        
        public event KmAdvGetDeviceDataInJAMCounterCompletedEventHandler KmAdvGetDeviceDataInJAMCounterCompleted;
        
        public event KmAdvGetDeviceDataInModeCounterCompletedEventHandler KmAdvGetDeviceDataInModeCounterCompleted;
        
        public event KmAdvGetDeviceDataInWarningHistoryCompletedEventHandler KmAdvGetDeviceDataInWarningHistoryCompleted;
        
        public event KmAdvGetDeviceDataInTroubleHistoryCompletedEventHandler KmAdvGetDeviceDataInTroubleHistoryCompleted;
        
        public event KmAdvGetAmountOfCountForRatioExCompletedEventHandler KmAdvGetAmountOfCountForRatioExCompleted;
        
        public event KmAdvGetAmountOfCountForRatioOfficeExCompletedEventHandler KmAdvGetAmountOfCountForRatioOfficeExCompleted;
        
        public event KmAdvGetAmountOfJamCountEXCompletedEventHandler KmAdvGetAmountOfJamCountEXCompleted;
        
        public event KmAdvGetAmountOfJamCountByOfficeEXCompletedEventHandler KmAdvGetAmountOfJamCountByOfficeEXCompleted;
        
        public event KmAdvGetAmountOfWarningCountEXCompletedEventHandler KmAdvGetAmountOfWarningCountEXCompleted;
        
        public event KmAdvGetAmountOfWarningCountByOfficeEXCompletedEventHandler KmAdvGetAmountOfWarningCountByOfficeEXCompleted;
        
        public event KmAdvGetAmountOfTroubleCountEXCompletedEventHandler KmAdvGetAmountOfTroubleCountEXCompleted;
        
        public event KmAdvGetAmountOfTroubleCountByOfficeEXCompletedEventHandler KmAdvGetAmountOfTroubleCountByOfficeEXCompleted;
        
        public event KmAdvGetAverageOfPaperVolumeByDeviceEXCompletedEventHandler KmAdvGetAverageOfPaperVolumeByDeviceEXCompleted;
        
        public event KmAdvGetAverageOfPaperVolumeByOfficeEXCompletedEventHandler KmAdvGetAverageOfPaperVolumeByOfficeEXCompleted;
        
        public event KmGetManagerSettingBackupHistoryDataCompletedEventHandler KmGetManagerSettingBackupHistoryDataCompleted;
        
        public event KmReqManagerSettingBackupCompletedEventHandler KmReqManagerSettingBackupCompleted;
        
        public event KmGetLicenseManagementHistoryDataCompletedEventHandler KmGetLicenseManagementHistoryDataCompleted;
        
        public event KmReqLicenseManagementCompletedEventHandler KmReqLicenseManagementCompleted;
        
        public event KmGetDeviceDeletionHistoryCompletedEventHandler KmGetDeviceDeletionHistoryCompleted;
        
        public event KmGetSupportedFunctionCompletedEventHandler KmGetSupportedFunctionCompleted;
        
        public event KmSyncCSRAStatusCompletedEventHandler KmSyncCSRAStatusCompleted;
        
        public event KmGetCSRAUriCompletedEventHandler KmGetCSRAUriCompleted;
        
        /// <summary>
        /// Suffixed variants such as EX2100 and EX2100R1 are separate events with separate handler
        /// types, so a handler subscribed to one is not called for the other.
        /// </summary>
        public event KmGetSupportedFunctionEX2100CompletedEventHandler KmGetSupportedFunctionEX2100Completed;
        
        public event KmGetSupportedFunctionEX2100R1CompletedEventHandler KmGetSupportedFunctionEX2100R1Completed;
        
        public event KmGetSupportedFunctionEX2110CompletedEventHandler KmGetSupportedFunctionEX2110Completed;
        
        public event KmCreateUserJobInfoCompletedEventHandler KmCreateUserJobInfoCompleted;
        
        public event KmCreateUserJobInfoForReportCompletedEventHandler KmCreateUserJobInfoForReportCompleted;
        
        public event KmGetUserJobInfoCompletedEventHandler KmGetUserJobInfoCompleted;
        
        public event KmDeleteUserJobInfoCompletedEventHandler KmDeleteUserJobInfoCompleted;
        
        public event KmCreateDeviceActionLogCompletedEventHandler KmCreateDeviceActionLogCompleted;
        
        public event KmSetDeviceActionLogCompletedEventHandler KmSetDeviceActionLogCompleted;
        
        public event KmDeleteDeviceActionLogCompletedEventHandler KmDeleteDeviceActionLogCompleted;
        
        public event KmDeleteAllDeviceActionLogCompletedEventHandler KmDeleteAllDeviceActionLogCompleted;
        
        public event KmGetDeviceActionLogCompletedEventHandler KmGetDeviceActionLogCompleted;
        
        public event KmGetFaxProtocolTraceLogCompletedEventHandler KmGetFaxProtocolTraceLogCompleted;
        
        public event KmGetFaxBoardLogCompletedEventHandler KmGetFaxBoardLogCompleted;
        
        public event KmCreateWWRSPFJobRequestLogCompletedEventHandler KmCreateWWRSPFJobRequestLogCompleted;
        
        public event KmGetWWRSPFJobRequestLogCompletedEventHandler KmGetWWRSPFJobRequestLogCompleted;
        
        public event KmActivateWWRSPFTempDeviceCompletedEventHandler KmActivateWWRSPFTempDeviceCompleted;
        
        public event KmGetWWRSPFTempDeviceInfoCompletedEventHandler KmGetWWRSPFTempDeviceInfoCompleted;
        
        public event KmGetWWRSPFTempDeviceDispInfoCompletedEventHandler KmGetWWRSPFTempDeviceDispInfoCompleted;
        
        /// <summary>
        /// The same handler added twice is invoked twice and must be removed twice with -=.
        /// Removing a handler that was never added does nothing and does not throw.
        /// </summary>
        public event KmActivateWWRSPFTempDeviceAsynchronizeCompletedEventHandler KmActivateWWRSPFTempDeviceAsynchronizeCompleted;
        
        public event KmSyncWWRSPFConsignInfoCompletedEventHandler KmSyncWWRSPFConsignInfoCompleted;
        
        public event KmGetWWRSPFSelfCheckResultCompletedEventHandler KmGetWWRSPFSelfCheckResultCompleted;
        
        public event KmGetLatestWWRSPFSelfCheckResultCompletedEventHandler KmGetLatestWWRSPFSelfCheckResultCompleted;
        
        public event KmGetWWRSPFSelfCheckProductInfoByDeviceCompletedEventHandler KmGetWWRSPFSelfCheckProductInfoByDeviceCompleted;
        
        public event KmGetWWRSPFServerInfoListCompletedEventHandler KmGetWWRSPFServerInfoListCompleted;
        
        public event KmGetWWRSPFTicketDownloadDataCompletedEventHandler KmGetWWRSPFTicketDownloadDataCompleted;
        
        public event KmGetDCACoreJobCompletedEventHandler KmGetDCACoreJobCompleted;
        
        public event KmGetDCACoreJobWithShowInactiveCompletedEventHandler KmGetDCACoreJobWithShowInactiveCompleted;
        
        public event KmGetDCACoreJobDispInfoCompletedEventHandler KmGetDCACoreJobDispInfoCompleted;
        
        public event KmGetDCAPeriodicJobDispInfoCompletedEventHandler KmGetDCAPeriodicJobDispInfoCompleted;
        
        public event KmGetDCACoreJobDispInfoWithShowInactiveCompletedEventHandler KmGetDCACoreJobDispInfoWithShowInactiveCompleted;
        
        public event KmGetDCACoreJobDispInfoEx282CompletedEventHandler KmGetDCACoreJobDispInfoEx282Completed;
        
        public event KmGetDCACoreJobDispInfoEx29CompletedEventHandler KmGetDCACoreJobDispInfoEx29Completed;
        
        public event KmGetDCACoreJobDispInfoWithShowInactiveEx282CompletedEventHandler KmGetDCACoreJobDispInfoWithShowInactiveEx282Completed;
        
        public event KmGetDCACoreJobDispInfoWithShowInactiveEx29CompletedEventHandler KmGetDCACoreJobDispInfoWithShowInactiveEx29Completed;
        
        public event KmCreateDCACoreJobCompletedEventHandler KmCreateDCACoreJobCompleted;
        
        public event KmOperateDCAPeriodicJobsCompletedEventHandler KmOperateDCAPeriodicJobsCompleted;
        
        public event KmOperateDCACoreJobCompletedEventHandler KmOperateDCACoreJobCompleted;
        
        public event KmOperateDCACoreJobBuildCompletedEventHandler KmOperateDCACoreJobBuildCompleted;
        
        public event KmReqCreateDCADeviceInfoCompletedEventHandler KmReqCreateDCADeviceInfoCompleted;
        
        public event KmReqDCAOperationCompletedEventHandler KmReqDCAOperationCompleted;
        
        public event KmSetDCABackupConfigCompletedEventHandler KmSetDCABackupConfigCompleted;
        
        public event KmGetDCABackupConfigCompletedEventHandler KmGetDCABackupConfigCompleted;
        
        public event KmCreatePeriodicJobCompletedEventHandler KmCreatePeriodicJobCompleted;
        
        public event KmOperateDevicePeriodicJobsCompletedEventHandler KmOperateDevicePeriodicJobsCompleted;
        
        public event KmGetPeriodicJobListCompletedEventHandler KmGetPeriodicJobListCompleted;
        
        public event KmGetPeriodicJobListEx29CompletedEventHandler KmGetPeriodicJobListEx29Completed;
        
        public event KmGetPeriodicJobListEX250CompletedEventHandler KmGetPeriodicJobListEX250Completed;
        
        public event KmGetPeriodicJobListSimplexCompletedEventHandler KmGetPeriodicJobListSimplexCompleted;
        
        public event KmGetPeriodicJobScheduleListCompletedEventHandler KmGetPeriodicJobScheduleListCompleted;
        
        public event KmGetDeviceDipSwitchDataCompletedEventHandler KmGetDeviceDipSwitchDataCompleted;
        
        public event KmReqDeviceDipSwitchDataCompletedEventHandler KmReqDeviceDipSwitchDataCompleted;
        
        public event KmGetSoftSWInfoCompletedEventHandler KmGetSoftSWInfoCompleted;
        
        public event KmGetDeviceHTTPSettingCompletedEventHandler KmGetDeviceHTTPSettingCompleted;
        
        public event KmReqWriteDeviceHTTPSettingCompletedEventHandler KmReqWriteDeviceHTTPSettingCompleted;
        
        public event KmGetIISWRomVersionsListCompletedEventHandler KmGetIISWRomVersionsListCompleted;
        
        public event KmGetIISWParameterListCompletedEventHandler KmGetIISWParameterListCompleted;
        
        public event KmCreateIISJobCompletedEventHandler KmCreateIISJobCompleted;
        
        public event KmCreateIISJobEX270CompletedEventHandler KmCreateIISJobEX270Completed;
        
        public event KmCreateIISJobEX282CompletedEventHandler KmCreateIISJobEX282Completed;
        
        public event KmGetRollbackRomVersionCompletedEventHandler KmGetRollbackRomVersionCompleted;
        
        public event KmReqIISWPGServerSettingCompletedEventHandler KmReqIISWPGServerSettingCompleted;
        
        public event KmReqIISWExecutionCompletedEventHandler KmReqIISWExecutionCompleted;
        
        public event KmReqIISWExecutionEX270CompletedEventHandler KmReqIISWExecutionEX270Completed;
        
        public event KmCancelIISWJobCompletedEventHandler KmCancelIISWJobCompleted;
        
        public event KmReqStopIISWJobCompletedEventHandler KmReqStopIISWJobCompleted;
        
        public event KmReqIISWExecutionTimeCompletedEventHandler KmReqIISWExecutionTimeCompleted;
        
        public event KmReqIISWFWDownloadCompletedEventHandler KmReqIISWFWDownloadCompleted;
        
        public event KmGetIISWExecutionHistoryDataCompletedEventHandler KmGetIISWExecutionHistoryDataCompleted;
        
        public event KmGetIISWExecutionHistoryDataEX270CompletedEventHandler KmGetIISWExecutionHistoryDataEX270Completed;
        
        public event KmGetIISWExecutionHistoryData2CompletedEventHandler KmGetIISWExecutionHistoryData2Completed;
        
        public event KmGetIISWExecutionHistoryData2Ex270CompletedEventHandler KmGetIISWExecutionHistoryData2Ex270Completed;
        
        public event KmReqDebugLogSettingInfoCompletedEventHandler KmReqDebugLogSettingInfoCompleted;
        
        public event KmGetDebugLogSettingInfoCompletedEventHandler KmGetDebugLogSettingInfoCompleted;
        
        public event KmGetRemoteTroubleResetInfoListCompletedEventHandler KmGetRemoteTroubleResetInfoListCompleted;
        
        public event KmGetRemotePanelStartInfoListCompletedEventHandler KmGetRemotePanelStartInfoListCompleted;
        
        public event KmGetRemotePanelStartInfoListEX280CompletedEventHandler KmGetRemotePanelStartInfoListEX280Completed;
        
        public event KmGetRemotePanelStartInfoListEX282CompletedEventHandler KmGetRemotePanelStartInfoListEX282Completed;
        
        public event KmCreateDailyJamWatchingJobCompletedEventHandler KmCreateDailyJamWatchingJobCompleted;
        
        public event KmGetDailyJamWatchingJobListCompletedEventHandler KmGetDailyJamWatchingJobListCompleted;
        
        public event KmCreatePartsWatchingJobCompletedEventHandler KmCreatePartsWatchingJobCompleted;
        
        public event KmGetPartsWatchingJobListCompletedEventHandler KmGetPartsWatchingJobListCompleted;
        
        public event KmGetORUPartsThresholdInfoCompletedEventHandler KmGetORUPartsThresholdInfoCompleted;
        
        public event KmCreateAutoNotificationJobCompletedEventHandler KmCreateAutoNotificationJobCompleted;
        
        public event KmCreateAutoNotificationJobEX261CompletedEventHandler KmCreateAutoNotificationJobEX261Completed;
        
        public event KmGetAutoNotificationJobListCompletedEventHandler KmGetAutoNotificationJobListCompleted;
        
        public event KmGetAutoNotificationJobListEX261CompletedEventHandler KmGetAutoNotificationJobListEX261Completed;
        
        public event KmCreatePdMScoreWatchingLimitDataCompletedEventHandler KmCreatePdMScoreWatchingLimitDataCompleted;
        
        public event KmGetPdMScoreWatchingLimitDataListCompletedEventHandler KmGetPdMScoreWatchingLimitDataListCompleted;
        
        public event KmDeletePdMScoreWatchingLimitDataCompletedEventHandler KmDeletePdMScoreWatchingLimitDataCompleted;
        
        public event KmCancelJobCompletedEventHandler KmCancelJobCompleted;
        
        public event KmPauseJobCompletedEventHandler KmPauseJobCompleted;
        
        public event KmRestartJobCompletedEventHandler KmRestartJobCompleted;
        
        public event KmSysReqDBServerBackupCompletedEventHandler KmSysReqDBServerBackupCompleted;
        
        public event KmSysReqComServerRestoreCompletedEventHandler KmSysReqComServerRestoreCompleted;
        
        public event KmSysReqComServerDataCompletedEventHandler KmSysReqComServerDataCompleted;
        
        public event KmSysReqComServerPGUpdateCompletedEventHandler KmSysReqComServerPGUpdateCompleted;
        
        public event KmSysReqSendEmailCompletedEventHandler KmSysReqSendEmailCompleted;
        
        public event KmSysReqSendEmail2CompletedEventHandler KmSysReqSendEmail2Completed;
        
        public event KmSysReqInitModemCompletedEventHandler KmSysReqInitModemCompleted;
        
        public event KmSysReqCancelJobCompletedEventHandler KmSysReqCancelJobCompleted;
        
        public event KmSysReqDBServerCleaningCompletedEventHandler KmSysReqDBServerCleaningCompleted;
        
        public event KmGetAmountOfCountForRatioCompletedEventHandler KmGetAmountOfCountForRatioCompleted;
        
        public event KmGetAmountOfDcaCountForRatioCompletedEventHandler KmGetAmountOfDcaCountForRatioCompleted;
        
        public event KmGetAmountOfCountForRatioOfficeCompletedEventHandler KmGetAmountOfCountForRatioOfficeCompleted;
        
        public event KmGetAmountOfDcaCountForRatioOfficeCompletedEventHandler KmGetAmountOfDcaCountForRatioOfficeCompleted;
        
        public event KmGetAmountOfWarningCountCompletedEventHandler KmGetAmountOfWarningCountCompleted;
        
        public event KmGetAmountOfWarningCountOfficeCompletedEventHandler KmGetAmountOfWarningCountOfficeCompleted;
        
        public event KmGetAmountOfJamCountCompletedEventHandler KmGetAmountOfJamCountCompleted;
        
        public event KmGetAmountOfJamCountOfficeCompletedEventHandler KmGetAmountOfJamCountOfficeCompleted;
        
        public event KmGetAmountOfTroubleCountCompletedEventHandler KmGetAmountOfTroubleCountCompleted;
        
        public event KmGetAmountOfTroubleCountOfficeCompletedEventHandler KmGetAmountOfTroubleCountOfficeCompleted;
        
        public event KmGetAverageOfPaperVolumeByDeviceCompletedEventHandler KmGetAverageOfPaperVolumeByDeviceCompleted;
        
        public event KmGetAverageOfDcaPaperVolumeByDeviceCompletedEventHandler KmGetAverageOfDcaPaperVolumeByDeviceCompleted;
        
        public event KmGetAverageOfPaperVolumeByOfficeCompletedEventHandler KmGetAverageOfPaperVolumeByOfficeCompleted;
        
        public event KmGetAverageOfCoverageCompletedEventHandler KmGetAverageOfCoverageCompleted;
        
        public event KmGetAverageOfPaperVolumeByOfficeEX260CompletedEventHandler KmGetAverageOfPaperVolumeByOfficeEX260Completed;
        
        public event KmGetAverageOfDcaPaperVolumeByOfficeCompletedEventHandler KmGetAverageOfDcaPaperVolumeByOfficeCompleted;
        
        public event KmGetNumberOfRegisteredDevicesCompletedEventHandler KmGetNumberOfRegisteredDevicesCompleted;
        
        public event KmGetNumberOfRegisteredDevicesEX271SR1CompletedEventHandler KmGetNumberOfRegisteredDevicesEX271SR1Completed;
        
        public event KmGetNumberOfRegisteredDevicesByOfficeCompletedEventHandler KmGetNumberOfRegisteredDevicesByOfficeCompleted;
        
        public event KmGetNumberOfRegisteredDevicesByOfficeEX271SR1CompletedEventHandler KmGetNumberOfRegisteredDevicesByOfficeEX271SR1Completed;
        
        public event KmGetNumberOfDeviceStatusCompletedEventHandler KmGetNumberOfDeviceStatusCompleted;
        
        public event KmGetNumberOfDeviceStatusEX280CompletedEventHandler KmGetNumberOfDeviceStatusEX280Completed;
        
        public event KmGetNumberOfDevicesStatusByOfficeCompletedEventHandler KmGetNumberOfDevicesStatusByOfficeCompleted;
        
        public event KmGetNumberOfDevicesStatusByOfficeEX280CompletedEventHandler KmGetNumberOfDevicesStatusByOfficeEX280Completed;
        
        public event KmGetNumberOfDevicesStatusByCustomerCompletedEventHandler KmGetNumberOfDevicesStatusByCustomerCompleted;
        
        public event KmGetNumberOfDevicesStatusByCustomerEX280CompletedEventHandler KmGetNumberOfDevicesStatusByCustomerEX280Completed;
        
        public event KmGetSystemVersionCompletedEventHandler KmGetSystemVersionCompleted;
        
        public event KmSetSystemVersionCompletedEventHandler KmSetSystemVersionCompleted;
        
        public event KmGetSystemVersionHistoryCompletedEventHandler KmGetSystemVersionHistoryCompleted;
        
        public event KmGetComServerLatestVersionCompletedEventHandler KmGetComServerLatestVersionCompleted;
        
        public event KmSetComServerVersionCompletedEventHandler KmSetComServerVersionCompleted;
        
        public event KmGetComServerVersionCompletedEventHandler KmGetComServerVersionCompleted;
        
        /// <summary>
        /// KmLoginUserCompleted and KmLoginUserEX261Completed are distinct events. Code that waits
        /// for a login result must subscribe to the one matching the call it makes.
        /// </summary>
        public event KmLoginUserCompletedEventHandler KmLoginUserCompleted;
        
        public event KmLoginUserEX261CompletedEventHandler KmLoginUserEX261Completed;
        
        /// <summary>
        /// A subscribed handler holds a reference to its target object, so a long-lived proxy keeps
        /// its subscribers reachable until they unsubscribe.
        /// </summary>
        public event KmLogoutUserCompletedEventHandler KmLogoutUserCompleted;
        
        public event KmSetTotalCounterBillingStatusCompletedEventHandler KmSetTotalCounterBillingStatusCompleted;
        
        public event KmSetDCATotalCounterBillingStatusCompletedEventHandler KmSetDCATotalCounterBillingStatusCompleted;
        
        public event KmActivateCertificationCompletedEventHandler KmActivateCertificationCompleted;
        
        public event KmSysReqCertificationCompletedEventHandler KmSysReqCertificationCompleted;
        
        public event KmIsExistsCertificationCompletedEventHandler KmIsExistsCertificationCompleted;
        
        public event KmSetApplUserDataCompletedEventHandler KmSetApplUserDataCompleted;
        
        public event KmSetApplUserData2CompletedEventHandler KmSetApplUserData2Completed;
        
        public event KmSetThresholdSettingUserDataCompletedEventHandler KmSetThresholdSettingUserDataCompleted;
        
        public event KmGetApplUserDataCompletedEventHandler KmGetApplUserDataCompleted;
        
        public event KmGetApplUserData2CompletedEventHandler KmGetApplUserData2Completed;
        
        public event KmGetThresholdSettingUserDataCompletedEventHandler KmGetThresholdSettingUserDataCompleted;
        
        public event KmDeleteApplUserDataCompletedEventHandler KmDeleteApplUserDataCompleted;
        
        public event KmDeleteApplUserData2CompletedEventHandler KmDeleteApplUserData2Completed;
        
        public event KmDeleteThresholdSettingUserDataCompletedEventHandler KmDeleteThresholdSettingUserDataCompleted;
        
        public event KmGetApplUserDataListCompletedEventHandler KmGetApplUserDataListCompleted;
        
        public event KmGetApplUserDataList2CompletedEventHandler KmGetApplUserDataList2Completed;
        
        public event KmGetPastPaperSensorCounterCompletedEventHandler KmGetPastPaperSensorCounterCompleted;
        
        public event KmGetPastPaperSensorCounterEX251SR1CompletedEventHandler KmGetPastPaperSensorCounterEX251SR1Completed;
        
        public event KmGetPastPartsConsumeRatioCompletedEventHandler KmGetPastPartsConsumeRatioCompleted;
        
        public event KmGetPastModeSizeCounterCompletedEventHandler KmGetPastModeSizeCounterCompleted;
        
        public event KmGetPastBillingCounterCompletedEventHandler KmGetPastBillingCounterCompleted;
        
        public event KmGetPastBillingCounterEX282CompletedEventHandler KmGetPastBillingCounterEX282Completed;
        
        public event KmGetPastAdjustDataCompletedEventHandler KmGetPastAdjustDataCompleted;
        
        public event KmGetPastCBAHistgramCompletedEventHandler KmGetPastCBAHistgramCompleted;
        
        public event KmGetPastCBAHistgramOfficeCompletedEventHandler KmGetPastCBAHistgramOfficeCompleted;
        
        public event KmGetLatestCBAHistgramCompletedEventHandler KmGetLatestCBAHistgramCompleted;
        
        public event KmGetLatestCBAHistgramOfficeCompletedEventHandler KmGetLatestCBAHistgramOfficeCompleted;
        
        public event KmGetLatestCBAHistgramDataCompletedEventHandler KmGetLatestCBAHistgramDataCompleted;
        
        public event KmGetLatestCBAHistgramDataOfficeCompletedEventHandler KmGetLatestCBAHistgramDataOfficeCompleted;
        
        public event KmGetPastCBAHistgramDataCompletedEventHandler KmGetPastCBAHistgramDataCompleted;
        
        public event KmGetPastCBAHistgramDataOfficeCompletedEventHandler KmGetPastCBAHistgramDataOfficeCompleted;
        
        public event KmGetPastNetworkErrorXmlCounterCompletedEventHandler KmGetPastNetworkErrorXmlCounterCompleted;
        
        public event KmGetLatestNetworkErrorXmlCounterCompletedEventHandler KmGetLatestNetworkErrorXmlCounterCompleted;
        
        public event KmGetLatestPaperSizeCounterCompletedEventHandler KmGetLatestPaperSizeCounterCompleted;
        
        public event KmGetPastPaperSizeCounterCompletedEventHandler KmGetPastPaperSizeCounterCompleted;
        
        public event KmGetLatestPaperKindCounterCompletedEventHandler KmGetLatestPaperKindCounterCompleted;
        
        public event KmGetPastPaperKindCounterCompletedEventHandler KmGetPastPaperKindCounterCompleted;
        
        public event KmGetServiceModeHistoryCompletedEventHandler KmGetServiceModeHistoryCompleted;
        
        public event KmGetJobLogHistoryDataCompletedEventHandler KmGetJobLogHistoryDataCompleted;
        
        public event KmGetKernelLogHistoryDataCompletedEventHandler KmGetKernelLogHistoryDataCompleted;
        
        public event KmGetEngineLogHistoryDataCompletedEventHandler KmGetEngineLogHistoryDataCompleted;
        
        public event KmGetLatestCoveragePageCounterCompletedEventHandler KmGetLatestCoveragePageCounterCompleted;
        
        public event KmGetPastCoveragePageCounterCompletedEventHandler KmGetPastCoveragePageCounterCompleted;
        
        public event KmGetLatestEnginePerformanceCounterCompletedEventHandler KmGetLatestEnginePerformanceCounterCompleted;
        
        public event KmGetPastEnginePerformanceCounterCompletedEventHandler KmGetPastEnginePerformanceCounterCompleted;
        
        public event KmGetLatestPartialCoverageCounterCompletedEventHandler KmGetLatestPartialCoverageCounterCompleted;
        
        public event KmGetPastPartialCoverageCounterCompletedEventHandler KmGetPastPartialCoverageCounterCompleted;
        
        public event KmGetPartsExchange100HistoryDataCompletedEventHandler KmGetPartsExchange100HistoryDataCompleted;
        
        public event KmGetRom100HistoryDataCompletedEventHandler KmGetRom100HistoryDataCompleted;
        
        public event KmGetTroubleDetail100HistoryDataCompletedEventHandler KmGetTroubleDetail100HistoryDataCompleted;
        
        public event KmGetBackupErrorHistoryDataCompletedEventHandler KmGetBackupErrorHistoryDataCompleted;
        
        public event KmGetPartsExchangeHistoryDataCompletedEventHandler KmGetPartsExchangeHistoryDataCompleted;
        
        /// <summary>
        /// As with the other suffixed pairs, the EX270SR1 variant has its own handler type. A
        /// handler for the plain event cannot be attached to it unless the two delegate signatures
        /// match.
        /// </summary>
        public event KmGetPastTotalCounterMultiDeviceCompletedEventHandler KmGetPastTotalCounterMultiDeviceCompleted;
        
        public event KmGetPastTotalCounterMultiDeviceEX270SR1CompletedEventHandler KmGetPastTotalCounterMultiDeviceEX270SR1Completed;
        
        public event KmGetPastDCATotalCounterDataMultiDeviceCompletedEventHandler KmGetPastDCATotalCounterDataMultiDeviceCompleted;
        
        public event KmGetPastDCATotalCounterDataMultiDeviceEx2100CompletedEventHandler KmGetPastDCATotalCounterDataMultiDeviceEx2100Completed;
        
        public event KmGetPastPartsCounterCompletedEventHandler KmGetPastPartsCounterCompleted;
        
        public event KmGetLatestPdMScoreCompletedEventHandler KmGetLatestPdMScoreCompleted;
        
        public event KmGetPastCoverageCounterCompletedEventHandler KmGetPastCoverageCounterCompleted;
        
        public event KmGetPastCoverageCounterOfficeCompletedEventHandler KmGetPastCoverageCounterOfficeCompleted;
        
        public event KmGetPastModeCounterCompletedEventHandler KmGetPastModeCounterCompleted;
        
        public event KmGetPastGasGageCompletedEventHandler KmGetPastGasGageCompleted;
        
        public event KmGetPastMaintenanceCounterCompletedEventHandler KmGetPastMaintenanceCounterCompleted;
        
        public event KmGetPastMaintenanceCounterEX260CompletedEventHandler KmGetPastMaintenanceCounterEX260Completed;
        
        public event KmGetPastEcoIndexInfoCounterCompletedEventHandler KmGetPastEcoIndexInfoCounterCompleted;
        
        public event KmGetPastPartsNearLifeDispSettingCompletedEventHandler KmGetPastPartsNearLifeDispSettingCompleted;
        
        public event KmGetPrematurePartsReplacementDataByCustomerCompletedEventHandler KmGetPrematurePartsReplacementDataByCustomerCompleted;
        
        public event KmGetPrematurePartsReplacementDataByOfficeCompletedEventHandler KmGetPrematurePartsReplacementDataByOfficeCompleted;
        
        public event KmGetPrematureTonerCartridgeReplacementDataByCustomerCompletedEventHandler KmGetPrematureTonerCartridgeReplacementDataByCustomerCompleted;
        
        public event KmGetPrematureTonerCartridgeReplacementDataByOfficeCompletedEventHandler KmGetPrematureTonerCartridgeReplacementDataByOfficeCompleted;
        
        public event KmGetPastDCATotalCounterDataCompletedEventHandler KmGetPastDCATotalCounterDataCompleted;
        
        public event KmGetPastDCATotalCounterDataEx2100CompletedEventHandler KmGetPastDCATotalCounterDataEx2100Completed;
        
        public event KmGetProductManufactureCompletedEventHandler KmGetProductManufactureCompleted;
        
        public event KmGetPastDCATotalCounterDataEX280SR1SP1CompletedEventHandler KmGetPastDCATotalCounterDataEX280SR1SP1Completed;
        
        public event KmGetPastDCASizeCounterDataCompletedEventHandler KmGetPastDCASizeCounterDataCompleted;
        
        public event KmGetPastDCAEcoCounterDataCompletedEventHandler KmGetPastDCAEcoCounterDataCompleted;
        
        public event KmGetPastDCATonerCounterDataCompletedEventHandler KmGetPastDCATonerCounterDataCompleted;
        
        public event KmGetPastDCATonerCounterDataEx2100CompletedEventHandler KmGetPastDCATonerCounterDataEx2100Completed;
        
        public event KmGetPastDCATonerCounterDataEx2100R1CompletedEventHandler KmGetPastDCATonerCounterDataEx2100R1Completed;
        
        public event KmGetPastDCATonerCounterDataEX290SP1CompletedEventHandler KmGetPastDCATonerCounterDataEX290SP1Completed;
        
        public event KmGetPastDCATonerCounterDataEX2100CompletedEventHandler KmGetPastDCATonerCounterDataEX2100Completed;
        
        public event KmGetPastDCATonerCounterDataEX2100R1CompletedEventHandler KmGetPastDCATonerCounterDataEX2100R1Completed;
        
        public event KmGetPastDCAPartsConsumeCounterDataCompletedEventHandler KmGetPastDCAPartsConsumeCounterDataCompleted;
        
        public event KmGetPastDCAPartsConsumeCounterDataEX2100R1CompletedEventHandler KmGetPastDCAPartsConsumeCounterDataEX2100R1Completed;
        
        /// <summary>
        /// Every event here follows the same declaration pattern, so a new operation added to the
        /// proxy needs its own handler type and its own event alongside these.
        /// </summary>
        public event KmGetPastDCATotalCounterDataWithFixedColumnCompletedEventHandler KmGetPastDCATotalCounterDataWithFixedColumnCompleted;
        
        /// <summary>
        /// Counts a URL as local only when it is non-null and non-empty, parses as an absolute URI,
        /// names the host localhost in any letter case, and uses a port of 1024 or higher. Both the
        /// constructor and the Url setter route their local checks through here.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings return false instead of reaching the Uri constructor, which
            // would throw for both.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // Any other string that is not an absolute URI, such as a relative path, makes this
            // constructor throw. The exception is not caught here and passes to the constructor or
            // Url setter that called.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Reached for any other host, or for localhost on a port below 1024, including a
            // scheme whose default port System.Uri reports as -1.
            return false;
        }
    }
}
