using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病房信息分页查询请求类
/// </summary>
public class PageWardInfoRequest : PageRequest
{
}

/// <summary>
/// 病房信息列表查询请求类
/// </summary>
public class ListWardInfoRequest
{
}

/// <summary>
/// 病房信息主键请求类
/// </summary>
public class KeyWardInfoRequest : KeyRequest
{
}

/// <summary>
/// 病房信息设置请求类
/// </summary>
public class SetWardInfoRequest : KeyRequest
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
