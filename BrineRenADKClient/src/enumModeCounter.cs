/*
 * Mode kinds for mode counter data: ADF, copy and job setting.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// モードカウンタ情報のモード種別を表すカウンタの列挙型
/// </summary>
public enum enumModeCounter
{
    NOTSELECTED = 0,
    ADFMODE = 1,
    COPYMODE = 2,
    JOBSETTING = 3
}
}
