/*
 * Color kinds for mode-size counters; BlackWhite is 1 here but 2 in enumPaperSizeColor.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// モードサイズカラーカウンタ情報のカラー種別を表す列挙型
/// </summary>
public enum enumModeSizeColor
{
    NOTSELECTED = 0,
    BlackWhite = 1,
    FullColor = 2,
    MonoColor = 3,
    BiColor = 4
}
}
