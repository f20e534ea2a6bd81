using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 机构与操作员关系信息分页查询请求类
/// </summary>
public class PageOrgUserRelationRequest : PageRequest
{
}

/// <summary>
/// 机构与操作员关系信息列表查询请求类
/// </summary>
public class ListOrgUserRelationRequest
{
}

/// <summary>
/// 机构与操作员关系信息主键请求类
/// </summary>
public class KeyOrgUserRelationRequest : KeyRequest
{
}

/// <summary>
/// 机构与操作员关系信息设置请求类
/// </summary>
public class SetOrgUserRelationRequest : KeyRequest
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
