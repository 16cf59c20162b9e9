/*
 * Selects an eco index series: electric power use, CO2, four accumulated times or three print
 * ratios.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// エコ指標情報のデータ種別列挙型
/// </summary>
public enum enumEcoIndexInfoDataType
{
    NOTSELECTED = 0,
    UseElectricPower = 1,
    Co2Exhaust = 2,
    EnergizingAccumulationTime = 3,
    StandingAccumulationTime = 4,
    PowerSavingAccumulationTime = 5,
    OperatingAccumulationTime = 6,
    ColorPrintPageRatio = 7,
    DuplexPrintRatio = 8,
    PrintPageReductionRatio = 9
}
}
