namespace Rendanix.DataSync.Response;

/// <summary>
/// 医院机构信息列表项响应类
/// </summary>
public class OrganizationItemResponse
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
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步消息
    /// </summary>
    public string SyncMessage { get; set; }
}

/// <summary>
/// 医院机构信息响应类
/// </summary>
public class OrganizationResponse : OrganizationItemResponse
{
}
