namespace BrineRen.ADK.Client
{
// <summary>
/// 暗号可否列挙型
/// </summary>
public enum enumEncryption
{
    /// <summary>
    /// Active and NotActive are separate from 0, so an unset field is neither.
    /// </summary>
    NOTSELECTED = 0,
    Active = 1,
    NotActive = 2
}
}
