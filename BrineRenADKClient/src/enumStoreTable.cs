/*
 * Server table to store data in: regular, temporary or DipSW.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// サーバへの保存先テーブル列挙型
/// </summary>
public enum enumStoreTable
{
    NOTSELECTED = 0,
    RegularTable = 1,
    TemporaryTable = 2,
    DipSWTable = 3
}
}
