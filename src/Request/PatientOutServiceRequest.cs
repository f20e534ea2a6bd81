using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人门诊信息分页查询请求类
/// </summary>
public class PagePatientOutServiceRequest : PageRequest
{
}

/// <summary>
/// 病人门诊信息列表查询请求类
/// </summary>
public class ListPatientOutServiceRequest
{
}

/// <summary>
/// 病人门诊信息主键请求类
/// </summary>
public class KeyPatientOutServiceRequest : KeyRequest
{
}

/// <summary>
/// 病人门诊信息设置请求类
/// </summary>
public class SetPatientOutServiceRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 贫困户类别
    /// </summary>
    public int PatientType { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步消息
    /// </summary>
    public string SyncMessage { get; set; }
}
