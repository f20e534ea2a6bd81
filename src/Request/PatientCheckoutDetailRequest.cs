using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人检验明细信息分页查询请求类
/// </summary>
public class PagePatientCheckoutDetailRequest : PageRequest
{
}

/// <summary>
/// 病人检验明细信息列表查询请求类
/// </summary>
public class ListPatientCheckoutDetailRequest
{
}

/// <summary>
/// 病人检验明细信息主键请求类
/// </summary>
public class KeyPatientCheckoutDetailRequest : KeyRequest
{
}

/// <summary>
/// 病人检验明细信息设置请求类
/// </summary>
public class SetPatientCheckoutDetailRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 高低标识
    /// </summary>
    public int HighLowFlag { get; set; }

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
/// 病人检验明细信息高低标识设置请求类
/// </summary>
public class SetHighLowFlagRequest : KeyRequest
{
    /// <summary>
    /// 高低标识
    /// </summary>
    public int HighLowFlag { get; set; }
}
