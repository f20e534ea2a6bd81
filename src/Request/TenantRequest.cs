using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 租户分页查询请求类
/// </summary>
public class PageTenantRequest : PageRequest
{
}

/// <summary>
/// 租户列表查询请求类
/// </summary>
public class ListTenantRequest
{
}

/// <summary>
/// 租户主键请求类
/// </summary>
public class KeyTenantRequest : KeyRequest
{
}

/// <summary>
/// 租户设置请求类
/// </summary>
public class SetTenantRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }
}
