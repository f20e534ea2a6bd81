using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人基础信息分页查询请求类
/// </summary>
public class PagePatientInfoRequest : PageRequest
{
}

/// <summary>
/// 病人基础信息列表查询请求类
/// </summary>
public class ListPatientInfoRequest
{
}

/// <summary>
/// 病人基础信息主键请求类
/// </summary>
public class KeyPatientInfoRequest : KeyRequest
{
}

/// <summary>
/// 病人基础信息设置请求类
/// </summary>
public class SetPatientInfoRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 性别
    /// </summary>
    public int Gender { get; set; }

    /// <summary>
    /// 证件类型
    /// </summary>
    public int CardType { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步消息
    /// </summary>
    public string SyncMessage { get; set; }
}
