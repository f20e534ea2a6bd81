namespace Rendanix.DataSync.Response;

/// <summary>
/// 租户列表项响应类
/// </summary>
public class TenantItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }
}

/// <summary>
/// 租户响应类
/// </summary>
public class TenantResponse : TenantItemResponse
{
}
