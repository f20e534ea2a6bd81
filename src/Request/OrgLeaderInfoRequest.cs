using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 机构负责人信息分页查询请求类
/// </summary>
public class PageOrgLeaderInfoRequest : PageRequest
{
}

/// <summary>
/// 机构负责人信息列表查询请求类
/// </summary>
public class ListOrgLeaderInfoRequest
{
}

/// <summary>
/// 机构负责人信息主键请求类
/// </summary>
public class KeyOrgLeaderInfoRequest : KeyRequest
{
}

/// <summary>
/// 机构负责人信息设置请求类
/// </summary>
public class SetOrgLeaderInfoRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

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
