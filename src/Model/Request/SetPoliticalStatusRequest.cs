namespace Rendanix.Model.Request;

/// <summary>
/// 政治面貌设置请求类
/// </summary>
public class SetPoliticalStatusRequest : KeyRequest
{
    /// <summary>
    /// 政治面貌
    /// </summary>
    public int PoliticalStatus { get; set; }
}
