/*
 * Marks a device job for editing, deletion or registration.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器個別作業マーク状態
/// </summary>
public enum enumDeviceJobMarkStatus
{
    NOTSELECTED = 0,
    MarkedForEdit = 1,
    MarkedForDelete = 2,
    MarkedForRegisting = 3
}
}
