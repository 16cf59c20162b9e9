/*
 * Why an ORU part was replaced: maintenance, or an image or conveyance problem.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ORU交換理由
    /// </summary>
    public enum enumOruReplaceReason
    {
        NOTSELECTED = 0,
        Maintenanse = 1,
        ImageAbnormality = 2,
        ConveyanceAbnormality = 3,
    }
}
