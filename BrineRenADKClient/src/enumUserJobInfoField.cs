namespace BrineRen.ADK.Client
{
/// <summary>
/// ユーザージョブ情報の項目の列挙型
/// </summary>
public enum enumUserJobInfoField
{
    /// <summary>
    /// 0 means no field was chosen. The fields follow clsUserJobInfo.
    /// </summary>
    NOTSELECTED = 0,
    UserJobId = 1,
    UserJobType = 2,
    Interval = 3,
    JobStatus = 4,
    CreatedTime = 5,
    ExecutionTime = 6,
    ConfirmedTime = 7,
    Result = 8,
    ErrorCode = 9,
    TimeZone = 10,
    ApplicationId = 11,
    FromEmailId = 12,
    ToEmailId = 13,
    RegisterDate = 14,
    RegisterUserId = 15,
    UpdateDate = 16,
    UpdateUserId = 17
}
}
