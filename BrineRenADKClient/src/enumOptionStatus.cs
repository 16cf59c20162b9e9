/*
 * Whether an option is installed, not installed or unknown.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// オプション装着状態を表す列挙型
/// </summary>
public enum enumOptionStatus
{
    NOTSELECTED = 0,
    Installed = 1,
    NotInstalled = 2,
    Unknown = 3
}
}
