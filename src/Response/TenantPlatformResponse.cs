namespace Rendanix.DataSync.Response;

/// <summary>
/// 租户平台关系列表项响应类
/// </summary>
public class TenantPlatformItemResponse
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
    /// 租户平台启/禁用状态
    /// </summary>
    public int Status { get; set; }
}

/// <summary>
/// 租户平台关系响应类
/// </summary>
public class TenantPlatformResponse : TenantPlatformItemResponse
{
}
