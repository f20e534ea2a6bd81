namespace Rendanix.Model;

/// <summary>
/// 同步状态
/// </summary>
public enum SyncStatus
{
    /// <summary>
    /// 未同步
    /// </summary>
    Unsynced,

    /// <summary>
    /// 已同步
    /// </summary>
    Synced,

    /// <summary>
    /// 同步失败
    /// </summary>
    Failed
}
