using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 医嘱频次执行时间节点信息分页查询请求类
/// </summary>
public class PageFrequencyTimeRequest : PageRequest
{
}

/// <summary>
/// 医嘱频次执行时间节点信息列表查询请求类
/// </summary>
public class ListFrequencyTimeRequest
{
}

/// <summary>
/// 医嘱频次执行时间节点信息主键请求类
/// </summary>
public class KeyFrequencyTimeRequest : KeyRequest
{
}

/// <summary>
/// 医嘱频次执行时间节点信息设置请求类
/// </summary>
public class SetFrequencyTimeRequest : KeyRequest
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
