namespace Rendanix.Model.Request;

/// <summary>
/// 主键请求类
/// </summary>
public class KeyRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
