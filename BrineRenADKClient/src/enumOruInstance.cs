/*
 * ORU instance letters A to C, numbered 1 to 3.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ORUインスタンス情報
    /// </summary>
    public enum enumOruInstance
    {
        NOTSELECTED = 0,
        A = 1,
        B = 2
        ,
        C = 3
    }
}
