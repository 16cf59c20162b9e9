namespace BrineRen.ADK.Client
{
/// <summary>
/// 数値定数の列挙型
/// </summary>
public enum enumNumber
{
    /// <summary>
    /// Named numbers used in the range checks (string lengths and lower bounds).
    /// </summary>
    Zero = 0,
    One = 1,
    Two = 2
}
}
