namespace Rendanix.Model.Request;

/// <summary>
/// 在职状态设置请求类
/// </summary>
public class SetWorkStatusRequest : KeyRequest
{
    /// <summary>
    /// 在职状态
    /// </summary>
    public int WorkStatus { get; set; }
}
