namespace Rendanix.Model.Request;

/// <summary>
/// 启/禁用状态设置请求类
/// </summary>
public class SetStatusRequest : KeyRequest
{
    /// <summary>
    /// 启/禁用状态
    /// </summary>
    public int Status { get; set; }
}
