/*
 * Field for the paper sensor log; only its date and time are listed.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器の用紙センサログテーブルの列挙型
/// </summary>
public enum enumPaperSensorLogField
{
    NOTSELECTED = 0,
    GasgageDateTime = 1
}
}
