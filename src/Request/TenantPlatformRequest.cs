using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 租户平台关系分页查询请求类
/// </summary>
public class PageTenantPlatformRequest : PageRequest
{
}

/// <summary>
/// 租户平台关系列表查询请求类
/// </summary>
public class ListTenantPlatformRequest
{
}

/// <summary>
/// 租户平台关系主键请求类
/// </summary>
public class KeyTenantPlatformRequest : KeyRequest
{
}

/// <summary>
/// 租户平台关系设置请求类
/// </summary>
public class SetTenantPlatformRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 租户平台启/禁用状态
    /// </summary>
    public int Status { get; set; }
}
