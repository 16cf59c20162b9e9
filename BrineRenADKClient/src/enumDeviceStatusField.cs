/*
 * Numbers the base fields of a device status entity, 0 to 26 with no gaps.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器状態エンティティの基本項目の列挙型
/// </summary>
public enum enumDeviceStatusField
{
    NOTSELECTED = 0,
    /// <summary>
    /// CenterID comes first here, while enumDeviceField puts DeviceID at 1 and CenterID at 2.
    /// </summary>
    CenterID = 1,
    DeviceID = 2,
    ManageFlag = 3,
    RegistedReport = 4,
    PartsMaintenanceThreshold = 5,
    DailyJamThreshold = 6,
    WarningReport = 7,
    TroubleReport = 8,
    UnderRegisting = 9,
    AutoNotificationSetting = 10,
    BillingSetting = 11,
    InspectionSetting = 12,
    ObservationSetting = 13,
    PartsMainteThresholdSetting = 14,
    DailyJamThresholdSetting = 15,
    LatestCommResult = 16,
    QuickResult = 17,
    FailedInspected = 18,
    FailedObserved = 19,
    UnderTrouble = 20,
    UnderMaintenance = 21,
    UnderWarning = 22,
    /// <summary>
    /// The +27 match with enumDeviceDispField ends here: ERPID is 10 there, and
    /// PartsDeliverySetting is 63.
    /// </summary>
    ERPID = 23,
    PartsDeliverySetting = 24,
    UnderPartsDelivery = 25,
    Gener3rdSpecRom = 26
}
}
