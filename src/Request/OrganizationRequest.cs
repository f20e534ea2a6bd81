using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 医院机构信息分页查询请求类
/// </summary>
public class PageOrganizationRequest : PageRequest
{
}

/// <summary>
/// 医院机构信息列表查询请求类
/// </summary>
public class ListOrganizationRequest
{
}

/// <summary>
/// 医院机构信息主键请求类
/// </summary>
public class KeyOrganizationRequest : KeyRequest
{
}

/// <summary>
/// 医院机构信息设置请求类
/// </summary>
public class SetOrganizationRequest : KeyRequest
{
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
