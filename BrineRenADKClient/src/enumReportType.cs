/*
 * Report categories, 0 to 15; there is no NOTSELECTED, so the default 0 is Consumables.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// レポートカテゴリを表す列挙型
/// </summary>
public enum enumReportType
{
    Consumables = 0,
    IncidentHistory = 1,
    ProblemAnalysis = 2,
    LatestTotal = 3,
    VolumeAnalysis = 4,
    PMParts = 5,
    PeriodicJobState = 6,
    DeviceStatus = 7,
    LatestFW = 8,
    SimplexDeviceStatus = 9,
    GasGage = 10,
    TornerCoverage = 11,
    WarningHistory = 12,
    AveragePrintVolume = 13,
    EcologyInformation = 14,
    PdMScore = 15
}
}
