/*
 * Three log kinds; as an enum, Information is 0, Warning 1 and Error 2.
 */
namespace BrineRen.DatabaseService.Tools.Logger
{
    /// <summary>
    /// ログ種別です。
    /// </summary>
    public enum LogType
    {
        Information,
        Warning,
        Error
    }
}
