/*
 * Direction of a file transfer, export or import, with 0 as unset.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ファイルの入出力種別の列挙型
    /// </summary>
    public enum enumFileDirectionType
    {
        NOTSELECTED = 0,
        Export = 1,
        Import = 2
    }
}
