namespace Rendanix.Model.Request;

/// <summary>
/// 性别设置请求类
/// </summary>
public class SetGenderRequest : KeyRequest
{
    /// <summary>
    /// 性别
    /// </summary>
    public int Gender { get; set; }
}
