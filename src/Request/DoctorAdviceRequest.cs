using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人医嘱信息分页查询请求类
/// </summary>
public class PageDoctorAdviceRequest : PageRequest
{
}

/// <summary>
/// 病人医嘱信息列表查询请求类
/// </summary>
public class ListDoctorAdviceRequest
{
}

/// <summary>
/// 病人医嘱信息主键请求类
/// </summary>
public class KeyDoctorAdviceRequest : KeyRequest
{
}

/// <summary>
/// 病人医嘱信息设置请求类
/// </summary>
public class SetDoctorAdviceRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 医嘱周期类别
    /// </summary>
    public int AdvicePeriodType { get; set; }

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
/// 病人医嘱信息医嘱周期类别设置请求类
/// </summary>
public class SetAdvicePeriodTypeRequest : KeyRequest
{
    /// <summary>
    /// 医嘱周期类别
    /// </summary>
    public int AdvicePeriodType { get; set; }
}
