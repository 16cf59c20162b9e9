namespace BrineRen.ADK.Client
{
    /// <summary>
    /// [CSRC共通]コア業務情報検索の項目番号
    /// </summary>
    public static class clsCoreJobInfoSearch
    {
        /// <summary>
        /// Field numbers of the core job list (auto-notification jobs), used by
        /// ConditionHelper.CreateJobListConditions to search by device, job and center.
        /// </summary>
        public enum enumCoreJobInfoSearchField
        {
            CoreJobInfoSearchField_DeviceId = 1,
            CoreJobInfoSearchField_JobScheduleId = 2,
            CoreJobInfoSearchField_CenterId = 3
        }
    }
}
