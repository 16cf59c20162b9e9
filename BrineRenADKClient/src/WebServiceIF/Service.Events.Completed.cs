#pragma warning disable 1591

namespace BrineRen.ADK.Client.WebServiceIF {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each declaration here is a field-like event. Inside Service the name reads as a private
        /// delegate field, which is null until the first handler is added. Outside the class only
        /// += and -= are allowed. Adding and removing are atomic in C#, so handlers attached from
        /// several threads at once are not lost. This MultiDevice event is a separate member from
        /// the single-device ones below it, so a handler on one never hears the other.
        /// </summary>
        public event KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnCompletedEventHandler KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnCompleted;
        
        /// <summary>
        /// The Ex2100 and Ex2102 events around here are independent members, each with its own
        /// delegate type. The handler signature comes from that delegate type, so a method written
        /// for one suffix fits another only if the two delegates happen to share a signature.
        /// </summary>
        public event KmGetPastDCATotalCounterDataWithFixedColumnEx2100CompletedEventHandler KmGetPastDCATotalCounterDataWithFixedColumnEx2100Completed;
        
        public event KmGetPastDCATotalCounterDataWithFixedColumnEx2102CompletedEventHandler KmGetPastDCATotalCounterDataWithFixedColumnEx2102Completed;
        
        public event KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100CompletedEventHandler KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100Completed;
        
        /// <summary>
        /// A handler's delegate keeps a reference to its target object. An object subscribed here
        /// therefore stays reachable for as long as this Service instance does. Detach with -= once
        /// the subscriber is finished with the client, or the subscriber's lifetime is tied to the
        /// client's.
        /// </summary>
        public event KmGetPastRomVersionsCompletedEventHandler KmGetPastRomVersionsCompleted;
        
        public event KmGetPastOptionsCompletedEventHandler KmGetPastOptionsCompleted;
        
        public event KmGetDCAPastRomVersionsCompletedEventHandler KmGetDCAPastRomVersionsCompleted;
        
        public event KmGetDCAPastOptionsCompletedEventHandler KmGetDCAPastOptionsCompleted;
        
        /// <summary>
        /// The plain coverage event and the Office one after it are two unrelated members. Code
        /// that needs both results must subscribe to both.
        /// </summary>
        public event KmGetPastCoverageDataCompletedEventHandler KmGetPastCoverageDataCompleted;
        
        public event KmGetPastCoverageDataOfficeCompletedEventHandler KmGetPastCoverageDataOfficeCompleted;
        
        public event KmGetPastTroubleReliefStatusCompletedEventHandler KmGetPastTroubleReliefStatusCompleted;
        
        public event KmGetPastPartsLifeStopSettingDispInfoCompletedEventHandler KmGetPastPartsLifeStopSettingDispInfoCompleted;
        
        public event KmGetPastORUUnitCompletedEventHandler KmGetPastORUUnitCompleted;
        
        public event KmGetPastORUPartsCompletedEventHandler KmGetPastORUPartsCompleted;
        
        public event KmGetPastORUDeviceCompletedEventHandler KmGetPastORUDeviceCompleted;
        
        public event KmGetPastORUUnitPropertyCompletedEventHandler KmGetPastORUUnitPropertyCompleted;
        
        /// <summary>
        /// The trouble-history stem starting here repeats with an Ex suffix and several EX
        /// suffixes, and other stems do the same in mixed case. Type the suffix exactly as
        /// declared, since C# treats Ex and EX as different identifiers.
        /// </summary>
        public event KmGetCTroubleHistoryDataCompletedEventHandler KmGetCTroubleHistoryDataCompleted;
        
        public event KmGetCTroubleHistoryDataExCompletedEventHandler KmGetCTroubleHistoryDataExCompleted;
        
        public event KmGetCTroubleHistoryDataEX260CompletedEventHandler KmGetCTroubleHistoryDataEX260Completed;
        
        public event KmGetCTroubleHistoryDataEX271CompletedEventHandler KmGetCTroubleHistoryDataEX271Completed;
        
        public event KmGetCTroubleHistoryDataEX280CompletedEventHandler KmGetCTroubleHistoryDataEX280Completed;
        
        public event KmGetCTroubleHistoryDataEX282CompletedEventHandler KmGetCTroubleHistoryDataEX282Completed;
        
        public event KmGetWarningHistoryDataCompletedEventHandler KmGetWarningHistoryDataCompleted;
        
        public event KmGetWarningHistoryDataExCompletedEventHandler KmGetWarningHistoryDataExCompleted;
        
        public event KmGetWarningHistoryDataEX260CompletedEventHandler KmGetWarningHistoryDataEX260Completed;
        
        public event KmGetWarningHistoryDataEX282CompletedEventHandler KmGetWarningHistoryDataEX282Completed;
        
        public event KmGetMaintenanceHistoryDataCompletedEventHandler KmGetMaintenanceHistoryDataCompleted;
        
        public event KmGetMaintenanceHistoryDataExCompletedEventHandler KmGetMaintenanceHistoryDataExCompleted;
        
        public event KmGetAutoNotificationHistoryDataCompletedEventHandler KmGetAutoNotificationHistoryDataCompleted;
        
        /// <summary>
        /// Digits may follow the first letter of an identifier, so the names in this jam-history
        /// group are valid as written. Each of the four is reached only by its full name, digits
        /// and suffix included.
        /// </summary>
        public event KmGet100JamHistoryDataCompletedEventHandler KmGet100JamHistoryDataCompleted;
        
        public event KmGet100JamHistoryDataExCompletedEventHandler KmGet100JamHistoryDataExCompleted;
        
        public event KmGet100JamHistoryDataEX271CompletedEventHandler KmGet100JamHistoryDataEX271Completed;
        
        public event KmGet100JamHistoryDataEX283CompletedEventHandler KmGet100JamHistoryDataEX283Completed;
        
        public event KmGetPeriodicCommHistoryDataCompletedEventHandler KmGetPeriodicCommHistoryDataCompleted;
        
        public event KmGetEnvironmentHistoryDataCompletedEventHandler KmGetEnvironmentHistoryDataCompleted;
        
        public event KmGetCommunicationReportCompletedEventHandler KmGetCommunicationReportCompleted;
        
        public event KmGetDCATroubleHistoryCompletedEventHandler KmGetDCATroubleHistoryCompleted;
        
        public event KmGetDCATroubleHistoryEX282CompletedEventHandler KmGetDCATroubleHistoryEX282Completed;
        
        public event KmGetDCATroubleHistoryEx2100CompletedEventHandler KmGetDCATroubleHistoryEx2100Completed;
        
        public event KmGetDCAWarningHistoryCompletedEventHandler KmGetDCAWarningHistoryCompleted;
        
        public event KmGetDCAWarningHistoryEX282CompletedEventHandler KmGetDCAWarningHistoryEX282Completed;
        
        public event KmGetDCAWarningHistoryEx2100CompletedEventHandler KmGetDCAWarningHistoryEx2100Completed;
        
        public event KmGetORUMaintenanceHistoryDataCompletedEventHandler KmGetORUMaintenanceHistoryDataCompleted;
        
        public event KmGetDebugLogHistoryDataCompletedEventHandler KmGetDebugLogHistoryDataCompleted;
        
        public event KmGetDebugLogHistoryDataExCompletedEventHandler KmGetDebugLogHistoryDataExCompleted;
        
        public event KmGetCollectDebugLogNotificationHistoryCompletedEventHandler KmGetCollectDebugLogNotificationHistoryCompleted;
        
        public event KmGetCoreCommLogCompletedEventHandler KmGetCoreCommLogCompleted;
        
        /// <summary>
        /// When an event has several handlers, they run one after another in the order they were
        /// added. If one handler throws, those added after it are skipped for that raise. A handler
        /// on any of these events should therefore deal with its own exceptions.
        /// </summary>
        public event KmDeleteCoreCommLogCompletedEventHandler KmDeleteCoreCommLogCompleted;
        
        public event KmGetCoreInfoIniCompletedEventHandler KmGetCoreInfoIniCompleted;
        
        /// <summary>
        /// Adding the same handler twice makes it run twice on every raise. One -= removes only the
        /// last matching entry. If a subscriber's setup code can run more than once, it needs to
        /// guard against attaching again.
        /// </summary>
        public event KmReqDeviceDataCompletedEventHandler KmReqDeviceDataCompleted;
        
        public event KmReqDCADeviceDataCompletedEventHandler KmReqDCADeviceDataCompleted;
        
        public event KmReqInitConnectionCompletedEventHandler KmReqInitConnectionCompleted;
        
        public event KmReqPartsCounterResetCompletedEventHandler KmReqPartsCounterResetCompleted;
        
        public event KmReqTroubleResetCompletedEventHandler KmReqTroubleResetCompleted;
        
        public event KmReqRemotePanelStartCompletedEventHandler KmReqRemotePanelStartCompleted;
        
        public event KmReqFunctionEnablingCompletedEventHandler KmReqFunctionEnablingCompleted;
        
        public event KmGetFunctionEnablingCompletedEventHandler KmGetFunctionEnablingCompleted;
        
        public event KmReqDebugLogStartCompletedEventHandler KmReqDebugLogStartCompleted;
        
        public event KmReqDebugLogStartExCompletedEventHandler KmReqDebugLogStartExCompleted;
        
        /// <summary>
        /// The product-name and product-info events in this stretch are distinct members, even
        /// where their stems overlap. Subscribing to one suffix, such as EX283 on the basic-info
        /// stem, says nothing about the plain or other suffixed events.
        /// </summary>
        public event KmGetProductNameEX2100CompletedEventHandler KmGetProductNameEX2100Completed;
        
        public event KmGetProductBasicInfoCompletedEventHandler KmGetProductBasicInfoCompleted;
        
        public event KmGetProductBasicInfoEX283CompletedEventHandler KmGetProductBasicInfoEX283Completed;
        
        public event KmGetPartsProductInfoByDeviceCompletedEventHandler KmGetPartsProductInfoByDeviceCompleted;
        
        public event KmGetProductInfoCompletedEventHandler KmGetProductInfoCompleted;
        
        public event KmGetProductInfoEX250CompletedEventHandler KmGetProductInfoEX250Completed;
        
        public event KmGetProductInfoEX262SR1CompletedEventHandler KmGetProductInfoEX262SR1Completed;
        
        public event KmGetProductInfoEX270SR1CompletedEventHandler KmGetProductInfoEX270SR1Completed;
        
        public event KmGetProductInfoEX271CompletedEventHandler KmGetProductInfoEX271Completed;
        
        public event KmGetProductInfoEX280SR1CompletedEventHandler KmGetProductInfoEX280SR1Completed;
        
        public event KmGetProductInfoEX283CompletedEventHandler KmGetProductInfoEX283Completed;
        
        public event KmGetProductInfoEX2100R1CompletedEventHandler KmGetProductInfoEX2100R1Completed;
        
        public event KmGetProductInfoEX2110CompletedEventHandler KmGetProductInfoEX2110Completed;
        
        /// <summary>
        /// Set and Get events for the same data, such as this Set and the Get events above it, are
        /// unrelated members. A handler that waits for a write to finish must attach to the Set
        /// event.
        /// </summary>
        public event KmSetProductInfoCompletedEventHandler KmSetProductInfoCompleted;
        
        public event KmGetThirdProductInfoListCompletedEventHandler KmGetThirdProductInfoListCompleted;
        
        public event KmSetThirdProductInfoCompletedEventHandler KmSetThirdProductInfoCompleted;
        
        public event KmDeleteProductInfoCompletedEventHandler KmDeleteProductInfoCompleted;
        
        public event KmGetDeviceStatusCompletedEventHandler KmGetDeviceStatusCompleted;
        
        public event KmGetDeviceStatusEX262SR1CompletedEventHandler KmGetDeviceStatusEX262SR1Completed;
        
        public event KmGetDeviceStatusEX270CompletedEventHandler KmGetDeviceStatusEX270Completed;
        
        public event KmGetDeviceStatusEX271CompletedEventHandler KmGetDeviceStatusEX271Completed;
        
        public event KmSetDeviceStatusCompletedEventHandler KmSetDeviceStatusCompleted;
        
        public event KmSetDeviceStatusEX250CompletedEventHandler KmSetDeviceStatusEX250Completed;
        
        public event KmGetComServerStatusCompletedEventHandler KmGetComServerStatusCompleted;
        
        public event KmGetComServerStatusEX270CompletedEventHandler KmGetComServerStatusEX270Completed;
        
        public event KmSetComServerStatusCompletedEventHandler KmSetComServerStatusCompleted;
        
        public event KmGetSysJobStatusCompletedEventHandler KmGetSysJobStatusCompleted;
        
        public event KmGetSysJobStatusEx29CompletedEventHandler KmGetSysJobStatusEx29Completed;
        
        public event KmGetDeviceJobStatusCompletedEventHandler KmGetDeviceJobStatusCompleted;
        
        /// <summary>
        /// The ByACL and ByACLWithShowInactive job-status events are separate from the plain device
        /// job-status event above them. Each needs its own subscription.
        /// </summary>
        public event KmGetDeviceJobStatusByACLCompletedEventHandler KmGetDeviceJobStatusByACLCompleted;
        
        public event KmGetDeviceJobStatusByACLWithShowInactiveCompletedEventHandler KmGetDeviceJobStatusByACLWithShowInactiveCompleted;
        
        public event KmGetUnderAlertDeviceCompletedEventHandler KmGetUnderAlertDeviceCompleted;
        
        /// <summary>
        /// The UnderAlertDevice events are listed out of suffix order. Declaration order has no
        /// effect on behaviour, because each event is a separate member reached by its name.
        /// </summary>
        public event KmGetUnderAlertDeviceEX271SR1CCompletedEventHandler KmGetUnderAlertDeviceEX271SR1CCompleted;
        
        public event KmGetUnderAlertDeviceEX262ACompletedEventHandler KmGetUnderAlertDeviceEX262ACompleted;
        
        public event KmGetUnderAlertDeviceEX271SR1ACompletedEventHandler KmGetUnderAlertDeviceEX271SR1ACompleted;
        
        public event KmGetUnderAlertDeviceEX250CompletedEventHandler KmGetUnderAlertDeviceEX250Completed;
        
        public event KmGetUnderAlertDeviceEX271SR1BCompletedEventHandler KmGetUnderAlertDeviceEX271SR1BCompleted;
        
        public event KmGetUnderAlertDeviceEX283BCompletedEventHandler KmGetUnderAlertDeviceEX283BCompleted;
        
        public event KmGetUnderAlertDeviceEX262CompletedEventHandler KmGetUnderAlertDeviceEX262Completed;
        
        public event KmGetUnderAlertDeviceEX271SR1CompletedEventHandler KmGetUnderAlertDeviceEX271SR1Completed;
        
        public event KmGetUnderAlertDeviceEX283CompletedEventHandler KmGetUnderAlertDeviceEX283Completed;
        
        public event KmGetDeviceConsolidateInfoCompletedEventHandler KmGetDeviceConsolidateInfoCompleted;
        
        public event KmSetDCAStatusCompletedEventHandler KmSetDCAStatusCompleted;
        
        public event KmSetDCAStatusEX280SR1CompletedEventHandler KmSetDCAStatusEX280SR1Completed;
        
        public event KmGetDCAStatusListCompletedEventHandler KmGetDCAStatusListCompleted;
        
        public event KmGetParentEntityInfoCompletedEventHandler KmGetParentEntityInfoCompleted;
        
        public event KmGetOrganizeInfoCompletedEventHandler KmGetOrganizeInfoCompleted;
        
        public event KmGetOrganizeInfoEX271CompletedEventHandler KmGetOrganizeInfoEX271Completed;
        
        public event KmGetOrganizeInfoEX280CompletedEventHandler KmGetOrganizeInfoEX280Completed;
        
        public event KmGetOrganizeInfoEX283CompletedEventHandler KmGetOrganizeInfoEX283Completed;
        
        /// <summary>
        /// KmGetOrganizeInfoAllEX29 and KmGetOrganizeInfoEX29, two declarations down, differ only
        /// by All. They are distinct events with distinct delegate types.
        /// </summary>
        public event KmGetOrganizeInfoAllEX29CompletedEventHandler KmGetOrganizeInfoAllEX29Completed;
        
        public event KmGetOrganizeInfoEX283SP1CompletedEventHandler KmGetOrganizeInfoEX283SP1Completed;
        
        public event KmGetOrganizeInfoEX29CompletedEventHandler KmGetOrganizeInfoEX29Completed;
        
        /// <summary>
        /// The check, logical-move and physical-move events for organization data are three
        /// separate members. Nothing in this file links one to another or orders them.
        /// </summary>
        public event KmCheckOrganizationLogicIsValidCompletedEventHandler KmCheckOrganizationLogicIsValidCompleted;
        
        public event KmMoveOrganizeLogicalInfoCompletedEventHandler KmMoveOrganizeLogicalInfoCompleted;
        
        public event KmMoveOrganizePhysicalInfoCompletedEventHandler KmMoveOrganizePhysicalInfoCompleted;
        
        public event KmGetLatestJamCounterCompletedEventHandler KmGetLatestJamCounterCompleted;
        
        public event KmGetLatestWarningCounterCompletedEventHandler KmGetLatestWarningCounterCompleted;
        
        public event KmGetLatestCTroubleCounterCompletedEventHandler KmGetLatestCTroubleCounterCompleted;
        
        public event KmGetLatestCTroubleCounterEX2101CompletedEventHandler KmGetLatestCTroubleCounterEX2101Completed;
        
        public event KmGetLatestErrorCounterCompletedEventHandler KmGetLatestErrorCounterCompleted;
        
        public event KmGetLatestDailyJamCounterCompletedEventHandler KmGetLatestDailyJamCounterCompleted;
        
        public event KmGetLatestSizeCounterCompletedEventHandler KmGetLatestSizeCounterCompleted;
        
        public event KmGetLatestTotalCounterCompletedEventHandler KmGetLatestTotalCounterCompleted;
        
        public event KmGetLatestTotalCounterEX270SR1CompletedEventHandler KmGetLatestTotalCounterEX270SR1Completed;
        
        public event KmGetLatestPartsCounterCompletedEventHandler KmGetLatestPartsCounterCompleted;
        
        public event KmGetLatestCoverageCounterCompletedEventHandler KmGetLatestCoverageCounterCompleted;
        
        public event KmGetLatestCoverageCounterOfficeCompletedEventHandler KmGetLatestCoverageCounterOfficeCompleted;
        
        public event KmGetLatestModeCounterCompletedEventHandler KmGetLatestModeCounterCompleted;
        
        public event KmGetLatestGasGageCompletedEventHandler KmGetLatestGasGageCompleted;
        
        public event KmGetLatestMaintenanceCounterCompletedEventHandler KmGetLatestMaintenanceCounterCompleted;
        
        public event KmGetLatestMaintenanceCounterEX260CompletedEventHandler KmGetLatestMaintenanceCounterEX260Completed;
        
        /// <summary>
        /// These two Past maintenance events sit among the Latest ones. Placement in the file means
        /// nothing to the code, so locate an event by its full name rather than by its neighbours.
        /// </summary>
        public event KmGetPastMaintenanceCounterEX282CompletedEventHandler KmGetPastMaintenanceCounterEX282Completed;
        
        public event KmGetPastMaintenanceCounterEX29CompletedEventHandler KmGetPastMaintenanceCounterEX29Completed;
        
        public event KmGetLatestPaperSensorCounterCompletedEventHandler KmGetLatestPaperSensorCounterCompleted;
        
        public event KmGetLatestPaperSensorCounterEX251SR1CompletedEventHandler KmGetLatestPaperSensorCounterEX251SR1Completed;
        
        public event KmGetLatestPartsConsumeRatioCompletedEventHandler KmGetLatestPartsConsumeRatioCompleted;
        
        public event KmGetAllLatestCountersCompletedEventHandler KmGetAllLatestCountersCompleted;
        
        public event KmGetLatestModeSizeCounterCompletedEventHandler KmGetLatestModeSizeCounterCompleted;
        
        public event KmGetLatestBillingCounterCompletedEventHandler KmGetLatestBillingCounterCompleted;
        
        public event KmGetLatestBillingCounterEX282CompletedEventHandler KmGetLatestBillingCounterEX282Completed;
        
        /// <summary>
        /// The Get and Req billing-counter-setting events are two members with their own delegate
        /// types. A handler attached to one is not called for the other.
        /// </summary>
        public event KmGetBillingCounterSettingCompletedEventHandler KmGetBillingCounterSettingCompleted;
        
        public event KmReqBillingCounterSettingCompletedEventHandler KmReqBillingCounterSettingCompleted;
        
        public event KmGetLatestAdjustDataCompletedEventHandler KmGetLatestAdjustDataCompleted;
        
        public event KmGetLatestEcoIndexInfoCounterCompletedEventHandler KmGetLatestEcoIndexInfoCounterCompleted;
        
        public event KmGetLatestPartsNearLifeDispSettingCompletedEventHandler KmGetLatestPartsNearLifeDispSettingCompleted;
        
        public event KmGetLatestDCATotalCounterDataCompletedEventHandler KmGetLatestDCATotalCounterDataCompleted;
        
        public event KmGetLatestDCATotalCounterDataEX280SR1SP1CompletedEventHandler KmGetLatestDCATotalCounterDataEX280SR1SP1Completed;
        
        public event KmGetLatestDCASizeCounterDataCompletedEventHandler KmGetLatestDCASizeCounterDataCompleted;
        
        public event KmGetLatestDCAEcoCounterDataCompletedEventHandler KmGetLatestDCAEcoCounterDataCompleted;
        
        public event KmGetLatestDCATonerCounterDataCompletedEventHandler KmGetLatestDCATonerCounterDataCompleted;
        
        /// <summary>
        /// This Ex2100 event and the EX2100 one three declarations down differ only in letter case.
        /// So do the Ex2100R1 and EX2100R1 pair. C# keeps all four apart, but names that differ
        /// only in case are not CLS-compliant, and a language that ignores case cannot tell them
        /// apart. Pick the exact casing when subscribing.
        /// </summary>
        public event KmGetLatestDCATonerCounterDataEx2100CompletedEventHandler KmGetLatestDCATonerCounterDataEx2100Completed;
        
        public event KmGetLatestDCATonerCounterDataEx2100R1CompletedEventHandler KmGetLatestDCATonerCounterDataEx2100R1Completed;
        
        public event KmGetLatestDCATonerCounterDataEX290SP1CompletedEventHandler KmGetLatestDCATonerCounterDataEX290SP1Completed;
        
        public event KmGetLatestDCATonerCounterDataEX2100CompletedEventHandler KmGetLatestDCATonerCounterDataEX2100Completed;
        
        public event KmGetLatestDCATonerCounterDataEX2100R1CompletedEventHandler KmGetLatestDCATonerCounterDataEX2100R1Completed;
        
        /// <summary>
        /// The parts-consume counter pair follows the same rule as the toner group above: the
        /// EX2100R1 member is its own event, with its own handler type.
        /// </summary>
        public event KmGetLatestDCAPartsConsumeCounterDataCompletedEventHandler KmGetLatestDCAPartsConsumeCounterDataCompleted;
        
        public event KmGetLatestDCAPartsConsumeCounterDataEX2100R1CompletedEventHandler KmGetLatestDCAPartsConsumeCounterDataEX2100R1Completed;
        
        public event KmGetLatestRomVersionsCompletedEventHandler KmGetLatestRomVersionsCompleted;
        
        public event KmGetLatestOptionsCompletedEventHandler KmGetLatestOptionsCompleted;
        
        public event KmGetLatestDCARomVersionsCompletedEventHandler KmGetLatestDCARomVersionsCompleted;
        
        public event KmGetLatestDCAOptionsCompletedEventHandler KmGetLatestDCAOptionsCompleted;
        
        public event KmGetLatestCoverageDataCompletedEventHandler KmGetLatestCoverageDataCompleted;
        
        public event KmGetLatestCoverageDataOfficeCompletedEventHandler KmGetLatestCoverageDataOfficeCompleted;
        
        public event KmGetLatestFunctionCounterDataCompletedEventHandler KmGetLatestFunctionCounterDataCompleted;
        
        public event KmGetLatestTroubleReliefStatusCompletedEventHandler KmGetLatestTroubleReliefStatusCompleted;
        
        public event KmGetLatestPartsLifeStopSettingDispInfoCompletedEventHandler KmGetLatestPartsLifeStopSettingDispInfoCompleted;
        
        public event KmGetLatestORUUnitCompletedEventHandler KmGetLatestORUUnitCompleted;
        
        public event KmGetLatestORUPartsCompletedEventHandler KmGetLatestORUPartsCompleted;
        
        public event KmGetLatestORUDeviceCompletedEventHandler KmGetLatestORUDeviceCompleted;
        
        public event KmGetLatestORUUnitPropertyCompletedEventHandler KmGetLatestORUUnitPropertyCompleted;
        
        /// <summary>
        /// GetEkcCsvLen, GetEkcXmlLen and CheckConnection further down lack the Km prefix that the
        /// other events carry. A search on that prefix will miss them.
        /// </summary>
        public event GetEkcCsvLenCompletedEventHandler GetEkcCsvLenCompleted;
        
        public event KmGetLatestEkcCsvCompletedEventHandler KmGetLatestEkcCsvCompleted;
        
        public event GetEkcXmlLenCompletedEventHandler GetEkcXmlLenCompleted;
        
        public event KmGetLatestEkcXmlCompletedEventHandler KmGetLatestEkcXmlCompleted;
        
        public event KmGetLatestTempDataCompletedEventHandler KmGetLatestTempDataCompleted;
        
        public event KmGetPastJamCounterCompletedEventHandler KmGetPastJamCounterCompleted;
        
        public event KmGetPastWarningCounterCompletedEventHandler KmGetPastWarningCounterCompleted;
        
        public event KmGetPastCTroubleCounterCompletedEventHandler KmGetPastCTroubleCounterCompleted;
        
        public event KmGetPastCTroubleCounterEX2101CompletedEventHandler KmGetPastCTroubleCounterEX2101Completed;
        
        public event KmGetPastErrorCounterCompletedEventHandler KmGetPastErrorCounterCompleted;
        
        public event KmGetPastDailyJamCounterCompletedEventHandler KmGetPastDailyJamCounterCompleted;
        
        public event KmGetPastSizeCounterCompletedEventHandler KmGetPastSizeCounterCompleted;
        
        public event KmGetPastTotalCounterCompletedEventHandler KmGetPastTotalCounterCompleted;
        
        public event KmGetPastTotalCounterEX270SR1CompletedEventHandler KmGetPastTotalCounterEX270SR1Completed;
        
        /// <summary>
        /// The WithFixedColumn and MultiDeviceWithFixedColumn total-counter events are separate
        /// from the plain and EX270SR1 total-counter events above. They also differ from the DCA
        /// fixed-column events at the top of the class.
        /// </summary>
        public event KmGetPastTotalCounterWithFixedColumnCompletedEventHandler KmGetPastTotalCounterWithFixedColumnCompleted;
        
        public event KmGetPastTotalCounterWithFixedColumnEx2102CompletedEventHandler KmGetPastTotalCounterWithFixedColumnEx2102Completed;
        
        public event KmGetPastTotalCounterMultiDeviceWithFixedColumnCompletedEventHandler KmGetPastTotalCounterMultiDeviceWithFixedColumnCompleted;
        
        /// <summary>
        /// Renaming or removing any event here breaks every subscriber that names it. An event is
        /// reached only by its exact name, with a handler matching its delegate type.
        /// </summary>
        public event CheckConnectionCompletedEventHandler CheckConnectionCompleted;
        
        /// <summary>
        /// Center, comm server, customer, department, office, SE and device info each get separate
        /// Create, Set, Get and Delete events. A handler on one step of such a group is not called
        /// when another step of the same group completes.
        /// </summary>
        public event KmCreateCenterInfoCompletedEventHandler KmCreateCenterInfoCompleted;
        
        public event KmSetCenterInfoCompletedEventHandler KmSetCenterInfoCompleted;
        
        public event KmGetCenterInfoCompletedEventHandler KmGetCenterInfoCompleted;
        
        public event KmDeleteCenterInfoCompletedEventHandler KmDeleteCenterInfoCompleted;
        
        public event KmCreateCommServerInfoCompletedEventHandler KmCreateCommServerInfoCompleted;
        
        /// <summary>
        /// The comm-server Create and Set groups each carry EX261, EX283 and EX2100 members. The
        /// Get group further down also has an EX271 member with no Create or Set counterpart.
        /// </summary>
        public event KmCreateCommServerInfoEX261CompletedEventHandler KmCreateCommServerInfoEX261Completed;
        
        public event KmCreateCommServerInfoEX283CompletedEventHandler KmCreateCommServerInfoEX283Completed;
        
        public event KmCreateCommServerInfoEX2100CompletedEventHandler KmCreateCommServerInfoEX2100Completed;
        
        public event KmSetCommServerInfoCompletedEventHandler KmSetCommServerInfoCompleted;
        
        public event KmSetCommServerInfoEX261CompletedEventHandler KmSetCommServerInfoEX261Completed;
        
        public event KmSetCommServerInfoEX283CompletedEventHandler KmSetCommServerInfoEX283Completed;
        
        public event KmSetCommServerInfoEX2100CompletedEventHandler KmSetCommServerInfoEX2100Completed;
        
        public event KmGetCommServerInfoCompletedEventHandler KmGetCommServerInfoCompleted;
        
        public event KmGetCommServerInfoEX261CompletedEventHandler KmGetCommServerInfoEX261Completed;
        
        public event KmGetCommServerInfoEX271CompletedEventHandler KmGetCommServerInfoEX271Completed;
        
        public event KmGetCommServerInfoEX283CompletedEventHandler KmGetCommServerInfoEX283Completed;
        
        public event KmGetCommServerInfoEX2100CompletedEventHandler KmGetCommServerInfoEX2100Completed;
        
        public event KmDeleteCommServerInfoCompletedEventHandler KmDeleteCommServerInfoCompleted;
        
        public event KmCreateCustomerInfoCompletedEventHandler KmCreateCustomerInfoCompleted;
        
        public event KmSetCustomerInfoCompletedEventHandler KmSetCustomerInfoCompleted;
        
        public event KmGetCustomerInfoCompletedEventHandler KmGetCustomerInfoCompleted;
        
        /// <summary>
        /// The DiffDefaultOfficeCustomer events are separate from the plain customer-info Get
        /// event. That stem has its own EX281 and EX29SP1 members, apart from the EX29SP1 member of
        /// the plain stem.
        /// </summary>
        public event KmGetCustomerInfoDiffDefaultOfficeCustomerCompletedEventHandler KmGetCustomerInfoDiffDefaultOfficeCustomerCompleted;
        
        public event KmGetCustomerInfoDiffDefaultOfficeCustomerEX281CompletedEventHandler KmGetCustomerInfoDiffDefaultOfficeCustomerEX281Completed;
        
        public event KmGetCustomerInfoEX29SP1CompletedEventHandler KmGetCustomerInfoEX29SP1Completed;
        
        public event KmGetCustomerInfoDiffDefaultOfficeCustomerEX29SP1CompletedEventHandler KmGetCustomerInfoDiffDefaultOfficeCustomerEX29SP1Completed;
        
        public event KmDeleteCustomerInfoCompletedEventHandler KmDeleteCustomerInfoCompleted;
        
        public event KmCreateDepartmentInfoCompletedEventHandler KmCreateDepartmentInfoCompleted;
        
        public event KmSetDepartmentInfoCompletedEventHandler KmSetDepartmentInfoCompleted;
        
        public event KmGetDepartmentInfoCompletedEventHandler KmGetDepartmentInfoCompleted;
        
        public event KmDeleteDepartmentInfoCompletedEventHandler KmDeleteDepartmentInfoCompleted;
        
        public event KmCreateOfficeInfoCompletedEventHandler KmCreateOfficeInfoCompleted;
        
        public event KmSetOfficeInfoCompletedEventHandler KmSetOfficeInfoCompleted;
        
        public event KmGetOfficeInfoCompletedEventHandler KmGetOfficeInfoCompleted;
        
        public event KmDeleteOfficeInfoCompletedEventHandler KmDeleteOfficeInfoCompleted;
        
        public event KmCreateSEInfoCompletedEventHandler KmCreateSEInfoCompleted;
        
        public event KmSetSEInfoCompletedEventHandler KmSetSEInfoCompleted;
        
        public event KmGetSEInfoCompletedEventHandler KmGetSEInfoCompleted;
        
        public event KmGetSEInfoEx283CompletedEventHandler KmGetSEInfoEx283Completed;
        
        public event KmDeleteSEInfoCompletedEventHandler KmDeleteSEInfoCompleted;
        
        /// <summary>
        /// These five events have Async inside their identifiers, and that word is part of the
        /// name. Subscribing to the similarly named device-info events just below, which lack it,
        /// does not deliver these, and subscribing to these does not deliver those.
        /// </summary>
        public event KmCreateDeviceInfoAsyncCompletedEventHandler KmCreateDeviceInfoAsyncCompleted;
        
        public event KmCreateDeviceInfoEX270AsyncCompletedEventHandler KmCreateDeviceInfoEX270AsyncCompleted;
        
        public event KmSetDeviceInfoAsyncCompletedEventHandler KmSetDeviceInfoAsyncCompleted;
        
        public event KmSetDeviceInfoEX270AsyncCompletedEventHandler KmSetDeviceInfoEX270AsyncCompleted;
        
        public event KmSetDeviceInfoEX271AsyncCompletedEventHandler KmSetDeviceInfoEX271AsyncCompleted;
        
        public event KmCreateDeviceInfoCompletedEventHandler KmCreateDeviceInfoCompleted;
        
        public event KmCreateDeviceInfoEX270CompletedEventHandler KmCreateDeviceInfoEX270Completed;
        
        public event KmSetDeviceInfoCompletedEventHandler KmSetDeviceInfoCompleted;
        
        public event KmSetDeviceInfoEX270CompletedEventHandler KmSetDeviceInfoEX270Completed;
        
        public event KmSetDeviceInfoEX271CompletedEventHandler KmSetDeviceInfoEX271Completed;
        
        /// <summary>
        /// The device-info Get stem has eleven events: the plain one and ten with suffixes. Each
        /// has its own delegate type, so a handler written for one is not automatically usable for
        /// another.
        /// </summary>
        public event KmGetDeviceInfoCompletedEventHandler KmGetDeviceInfoCompleted;
        
        public event KmGetDeviceInfoEX260CompletedEventHandler KmGetDeviceInfoEX260Completed;
        
        public event KmGetDeviceInfoEX270CompletedEventHandler KmGetDeviceInfoEX270Completed;
        
        public event KmGetDeviceInfoEX271CompletedEventHandler KmGetDeviceInfoEX271Completed;
        
        public event KmGetDeviceInfoEX281CompletedEventHandler KmGetDeviceInfoEX281Completed;
        
        public event KmGetDeviceInfoEX283R2CompletedEventHandler KmGetDeviceInfoEX283R2Completed;
        
        public event KmGetDeviceInfoEX29CompletedEventHandler KmGetDeviceInfoEX29Completed;
        
        public event KmGetDeviceInfoEX2100CompletedEventHandler KmGetDeviceInfoEX2100Completed;
        
        public event KmGetDeviceInfoEX29R1SP7CompletedEventHandler KmGetDeviceInfoEX29R1SP7Completed;
        
        public event KmGetDeviceInfoEX2100R1CompletedEventHandler KmGetDeviceInfoEX2100R1Completed;
        
        public event KmGetDeviceInfoEX2101CompletedEventHandler KmGetDeviceInfoEX2101Completed;
        
        /// <summary>
        /// The plain and EX271 delete events are separate. Code that can start either call must
        /// listen on both to learn when a deletion finishes.
        /// </summary>
        public event KmDeleteDeviceInfoCompletedEventHandler KmDeleteDeviceInfoCompleted;
        
        public event KmDeleteDeviceInfoEX271CompletedEventHandler KmDeleteDeviceInfoEX271Completed;
        
        /// <summary>
        /// The display-info stem has fifteen events: the plain one and fourteen suffixed ones,
        /// running through EX2103. It is the largest group in the class.
        /// </summary>
        public event KmGetDeviceDispInfoCompletedEventHandler KmGetDeviceDispInfoCompleted;
        
        public event KmGetDeviceDispInfoEX260CompletedEventHandler KmGetDeviceDispInfoEX260Completed;
        
        public event KmGetDeviceDispInfoEX270CompletedEventHandler KmGetDeviceDispInfoEX270Completed;
        
        public event KmGetDeviceDispInfoEX271CompletedEventHandler KmGetDeviceDispInfoEX271Completed;
        
        public event KmGetDeviceDispInfoEX280CompletedEventHandler KmGetDeviceDispInfoEX280Completed;
        
        public event KmGetDeviceDispInfoEX281CompletedEventHandler KmGetDeviceDispInfoEX281Completed;
        
        public event KmGetDeviceDispInfoEX282CompletedEventHandler KmGetDeviceDispInfoEX282Completed;
        
        public event KmGetDeviceDispInfoEX283CompletedEventHandler KmGetDeviceDispInfoEX283Completed;
        
        public event KmGetDeviceDispInfoEX283R2CompletedEventHandler KmGetDeviceDispInfoEX283R2Completed;
        
        public event KmGetDeviceDispInfoEX29CompletedEventHandler KmGetDeviceDispInfoEX29Completed;
        
        public event KmGetDeviceDispInfoEX2100CompletedEventHandler KmGetDeviceDispInfoEX2100Completed;
        
        public event KmGetDeviceDispInfoEX29R1SP7CompletedEventHandler KmGetDeviceDispInfoEX29R1SP7Completed;
        
        public event KmGetDeviceDispInfoEX2100R1CompletedEventHandler KmGetDeviceDispInfoEX2100R1Completed;
        
        public event KmGetDeviceDispInfoEX2101CompletedEventHandler KmGetDeviceDispInfoEX2101Completed;
        
        public event KmGetDeviceDispInfoEX2103CompletedEventHandler KmGetDeviceDispInfoEX2103Completed;
        
        /// <summary>
        /// The DCA temp-device Get and Delete events are a pair of independent members. There are
        /// no Create or Set events for that stem.
        /// </summary>
        public event KmGetDCATempDeviceInfoCompletedEventHandler KmGetDCATempDeviceInfoCompleted;
        
        public event KmDeleteDCATempDeviceInfoCompletedEventHandler KmDeleteDCATempDeviceInfoCompleted;
        
        /// <summary>
        /// A new event added to this class follows the pattern used everywhere in it: a name ending
        /// in Completed and a delegate type named after it with EventHandler appended. Any
        /// accessible delegate type would compile, but the shared naming keeps each event easy to
        /// pair with its handler type.
        /// </summary>
        public event KmCreateDCAInfoCompletedEventHandler KmCreateDCAInfoCompleted;
    }
}

#pragma warning restore 1591
