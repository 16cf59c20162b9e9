/*
 * Mode kinds for mode-size counters: copy, print, and scan or fax.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// モードサイズカウンタ情報のモード種別を表すカウンタの列挙型
/// </summary>
public enum enumModeSizeCounter
{
    NOTSELECTED = 0,
    CopyMode = 1,
    PrintMode = 2,
    ScanFaxMode = 3
}
}
