using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人分娩信息分页查询请求类
/// </summary>
public class PagePatientChildbirthRequest : PageRequest
{
}

/// <summary>
/// 病人分娩信息列表查询请求类
/// </summary>
public class ListPatientChildbirthRequest
{
}

/// <summary>
/// 病人分娩信息主键请求类
/// </summary>
public class KeyPatientChildbirthRequest : KeyRequest
{
}

/// <summary>
/// 病人分娩信息设置请求类
/// </summary>
public class SetPatientChildbirthRequest : KeyRequest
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
