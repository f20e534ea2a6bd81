namespace Rendanix.Model.Request;

/// <summary>
/// 文化程度设置请求类
/// </summary>
public class SetCultureLevelRequest : KeyRequest
{
    /// <summary>
    /// 文化程度
    /// </summary>
    public int CultureLevel { get; set; }
}
