/*
 * Color kinds for paper-size counters; Mono_BiColor at 4 joins what enumModeSizeColor splits into
 * 3 and 4.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 用紙サイズカラーカウンタ情報のカラー種別列挙型
/// </summary>
public enum enumPaperSizeColor
{
    NOTSELECTED = 0,
    Total = 1,
    BlackWhite = 2,
    FullColor = 3,
    Mono_BiColor = 4
}
}
