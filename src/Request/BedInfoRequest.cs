using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 床位信息分页查询请求类
/// </summary>
public class PageBedInfoRequest : PageRequest
{
}

/// <summary>
/// 床位信息列表查询请求类
/// </summary>
public class ListBedInfoRequest
{
}

/// <summary>
/// 床位信息主键请求类
/// </summary>
public class KeyBedInfoRequest : KeyRequest
{
}

/// <summary>
/// 床位信息设置请求类
/// </summary>
public class SetBedInfoRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 床位状态
    /// </summary>
    public int BedStatus { get; set; }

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
/// 床位信息床位状态设置请求类
/// </summary>
public class SetBedStatusRequest : KeyRequest
{
    /// <summary>
    /// 床位状态
    /// </summary>
    public int BedStatus { get; set; }
}
