namespace Rendanix.Model.Request;

/// <summary>
/// 证件类型设置请求类
/// </summary>
public class SetCardTypeRequest : KeyRequest
{
    /// <summary>
    /// 证件类型
    /// </summary>
    public int CardType { get; set; }
}
