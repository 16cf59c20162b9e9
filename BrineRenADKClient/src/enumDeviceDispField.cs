/*
 * Numbers the columns a device list can show together with its organization data: the device
 * fields, the device status fields, the names of the linked center, product, offices, SE and DCA,
 * and the WWRSPF fields. Values run from 0 to 108 with no gaps. Other enums reuse many of these
 * names with different numbers, so match them by name, not by value.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器一覧情報の組織付き表示用の項目の列挙型
/// </summary>
public enum enumDeviceDispField
{
    /// <summary>
    /// Zero is the default of any enum variable, so a column selector that was never set reads as
    /// NOTSELECTED.
    /// </summary>
    NOTSELECTED = 0,
    DeviceID = 1,
    CenterID = 2,
    ComServerID = 3,
    NickName = 4,
    ProductID = 5,
    SerialNumber = 6,
    CustomerID = 7,
    CustomerDepartmentID = 8,
    PHSSerialNumber = 9,
    ERPID = 10,
    Memo = 11,
    RegisteredDate = 12,
    ClosingDay = 13,
    SalesOfficeID = 14,
    ServiceOfficeID = 15,
    SEID = 16,
    ModemName = 17,
    MountDate = 18,
    MountArea = 19,
    DeviceType = 20,
    FirstInitConnectionDate = 21,
    LatestReceiveDate = 22,
    latestTotalCount = 23,
    latestTotalPrint = 24,
    CommType = 25,
    DevicePhoneNumber = 26,
    DeviceEmail = 27,
    Status = 28,
    /// <summary>
    /// Up to Status at 28, the names and numbers equal enumDeviceField; after that they diverge,
    /// e.g. enumDeviceField uses 29 for LatestCommDate, which is 60 here.
    /// </summary>
    Choices = 29,
    /// <summary>
    /// ManageFlag through UnderWarning (30 to 49) are the same twenty names that
    /// enumDeviceStatusField numbers 3 to 22, so each value here is 27 higher: ManageFlag goes from
    /// 3 to 30.
    /// </summary>
    ManageFlag = 30,
    RegistedReport = 31,
    PartsMaintenanceThreshold = 32,
    DailyJamThreshold = 33,
    WarningReport = 34,
    TroubleReport = 35,
    UnderRegisting = 36,
    AutoNotificationSetting = 37,
    BillingSetting = 38,
    InspectionSetting = 39,
    ObservationSetting = 40,
    PartsMainteThresholdSetting = 41,
    DailyJamThresholdSetting = 42,
    LatestCommResult = 43,
    QuickResult = 44,
    FailedInspected = 45,
    FailedObserved = 46,
    UnderTrouble = 47,
    UnderMaintenance = 48,
    UnderWarning = 49,
    LatestRomVersions = 50,
    LatestOptions = 51,
    ControllerID = 52,
    PartsNumber = 53,
    Encryption = 54,
    RegisterUserID = 55,
    UpdateDate = 56,
    UpdateUserID = 57,
    CustomerName = 58,
    CustomerNameKana = 59,
    LatestCommDate = 60,
    Segment = 61,
    CustomerIDwithChildren = 62,
    PartsDeliverySetting = 63,
    UnderPartsDelivery = 64,
    SalesOfficeIDwithChildren = 65,
    ServiceOfficeIDwithChildren = 66,
    /// <summary>
    /// The meta-search device enum uses the same numbers for its fields, e.g. DCAID 67 and
    /// IPAddress 93.
    /// </summary>
    DCAID = 67,
    Gener3rdSpecRom = 68,
    RomName = 69,
    UnderTroubleRelief = 70,
    DcaFirstInitConnectionDate = 71,
    TandemGroupNumber = 72,
    TandemType = 73,
    TandemPairSerialNO = 74,
    DCAName = 75,
    CBASetting = 76,
    DirectionCode = 77,
    SoftSWType = 78,
    CenterName = 79,
    ProductName = 80,
    CustomerDepartmentName = 81,
    SalesOfficeName = 82,
    ServiceOfficeName = 83,
    SEName = 84,
    CSRAConnected = 85,
    ProductCodeName = 86,
    WWRSPFConnected = 87,
    WWRSPFConsignTargetOrgID = 88,
    WWRSPFFuncAuths = 89,
    WWRSPFConsignFlg = 90,
    DeviceHostName = 91,
    DeviceLocation = 92,
    IPAddress = 93,
    ThirdDeviceFlag = 94,
    WWRSPFXmppConectionStatus = 95,
    WWRSPFMfpStatus = 96,
    WWRSPFMfpResult = 97,
    WWRSPFMfpVersionGetDate = 98,
    WWRSPFMfpControllerVersion = 99,
    WWRSPFCardVersion = 100,
    WWRSPFLoadableDriver1Version = 101,
    WWRSPFLoadableDriver2Version = 102,
    WWRSPFVoiceGuidanceVersion = 103,
    WWRSPFMovieHelpVersion = 104,
    WWRSPFOcrDataVersion = 105,
    WWRSPFPdfAFontVersion = 106,
    WWRSPFOEMDriverNameCustomizeVersion = 107,
    PdMEnabled = 108
}
}
