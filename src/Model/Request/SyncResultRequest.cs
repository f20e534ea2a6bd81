namespace Rendanix.Model.Request;

/// <summary>
/// 同步结果设置请求类
/// </summary>
public class SyncResultRequest : KeyRequest
{
    /// <summary>
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步消息
    /// </summary>
    public string SyncMessage { get; set; }
}
