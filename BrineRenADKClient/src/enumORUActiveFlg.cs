/*
 * ORU run state: inactive or active, each with or without maintenance.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ORU稼動フラグ
    /// </summary>
    public enum enumORUActiveFlg
    {
        NOTSELECTED = 0,
        Inactive = 1,
        InactiveMaintenance = 2,
        Avtive = 3,
        ActiveMaintenance = 4,
    }
}
