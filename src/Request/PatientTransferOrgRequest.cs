using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人转科信息分页查询请求类
/// </summary>
public class PagePatientTransferOrgRequest : PageRequest
{
}

/// <summary>
/// 病人转科信息列表查询请求类
/// </summary>
public class ListPatientTransferOrgRequest
{
}

/// <summary>
/// 病人转科信息主键请求类
/// </summary>
public class KeyPatientTransferOrgRequest : KeyRequest
{
}

/// <summary>
/// 病人转科信息设置请求类
/// </summary>
public class SetPatientTransferOrgRequest : KeyRequest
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
