namespace Rendanix.Model.Request;

/// <summary>
/// 同步状态设置请求类
/// </summary>
public class SetSyncStatusRequest : KeyRequest
{
    /// <summary>
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }
}
