namespace Landavio.Store.Domain.Business.ResultList
{
    /// <summary>
    /// ScaleOnlineLog.LogMoment: when the online status of a scale was logged.
    /// </summary>
    public enum ScaleOnlieLogMomentEnums
    {
        /// <summary>
        /// The scale's status before the monitor's first check.
        /// </summary>
        BeforeFistStart = 0,
        /// <summary>
        /// The monitor's first check.
        /// </summary>
        FistStart = 1,
        /// <summary>
        /// The status changed between two checks.
        /// </summary>
        ClassChange = 2,
    }

    /// <summary>
    /// ScaleOnlineLog.SyncStatus.
    /// </summary>
    public enum ScaleOnlineLogSyncStatusEnums
    {
        UnSync = 0,
    }
}
