using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人手术排台信息分页查询请求类
/// </summary>
public class PagePatientSurgeryStageRequest : PageRequest
{
}

/// <summary>
/// 病人手术排台信息列表查询请求类
/// </summary>
public class ListPatientSurgeryStageRequest
{
}

/// <summary>
/// 病人手术排台信息主键请求类
/// </summary>
public class KeyPatientSurgeryStageRequest : KeyRequest
{
}

/// <summary>
/// 病人手术排台信息设置请求类
/// </summary>
public class SetPatientSurgeryStageRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 麻醉方式
    /// </summary>
    public int NarcosisType { get; set; }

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
/// 病人手术排台信息麻醉方式设置请求类
/// </summary>
public class SetNarcosisTypeRequest : KeyRequest
{
    /// <summary>
    /// 麻醉方式
    /// </summary>
    public int NarcosisType { get; set; }
}
