namespace Rendanix.Model.Request;

/// <summary>
/// 操作员类型设置请求类
/// </summary>
public class SetUserTypeRequest : KeyRequest
{
    /// <summary>
    /// 操作员类型
    /// </summary>
    public int UserType { get; set; }
}
