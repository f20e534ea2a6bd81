namespace Rendanix.Model.Request;

/// <summary>
/// 批量同步请求类
/// </summary>
public class SyncRequest<T>
{
    /// <summary>
    /// 要同步的数据
    /// </summary>
    public List<T> Items { get; set; } = new();
}
