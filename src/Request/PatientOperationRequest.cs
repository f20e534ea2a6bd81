using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人手术记录信息分页查询请求类
/// </summary>
public class PagePatientOperationRequest : PageRequest
{
}

/// <summary>
/// 病人手术记录信息列表查询请求类
/// </summary>
public class ListPatientOperationRequest
{
}

/// <summary>
/// 病人手术记录信息主键请求类
/// </summary>
public class KeyPatientOperationRequest : KeyRequest
{
}

/// <summary>
/// 病人手术记录信息设置请求类
/// </summary>
public class SetPatientOperationRequest : KeyRequest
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
