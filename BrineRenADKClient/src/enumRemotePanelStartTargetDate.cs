/*
 * Which timestamp a remote panel start query uses.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// pM遠隔パネル起動情報の列挙型
/// </summary>
public enum enumRemotePanelStartTargetDate
{
    NOTSELECTED = 0,
    SendTime = 1,
    ConfirmKmCoreTime = 2
}
}
