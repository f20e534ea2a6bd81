namespace Rendanix.Model.Request;

/// <summary>
/// 采集方式设置请求类
/// </summary>
public class SetCollectMethodRequest : KeyRequest
{
    /// <summary>
    /// 采集方式
    /// </summary>
    public int CollectMethod { get; set; }
}
