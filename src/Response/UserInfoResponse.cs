namespace Rendanix.DataSync.Response;

/// <summary>
/// 操作员用户列表项响应类
/// </summary>
public class UserInfoItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 性别
    /// </summary>
    public int Gender { get; set; }

    /// <summary>
    /// 证件类型
    /// </summary>
    public int CardType { get; set; }

    /// <summary>
    /// 文化程度
    /// </summary>
    public int CultureLevel { get; set; }

    /// <summary>
    /// 政治面貌
    /// </summary>
    public int PoliticalStatus { get; set; }

    /// <summary>
    /// 在职状态
    /// </summary>
    public int WorkStatus { get; set; }

    /// <summary>
    /// 操作员类型
    /// </summary>
    public int UserType { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步消息
    /// </summary>
    public string SyncMessage { get; set; }
}

/// <summary>
/// 操作员用户响应类
/// </summary>
public class UserInfoResponse : UserInfoItemResponse
{
}
