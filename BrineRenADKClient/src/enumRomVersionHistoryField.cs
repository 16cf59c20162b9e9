/*
 * Fields of the ROM version history: the update date and the ROM.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// ROMバージョン履歴テーブルの項目の列挙型
/// </summary>
public enum enumRomVersionHistoryField
{
    NOTSELECTED = 0,
    UpdateDate = 1,
    Rom = 2
}
}
