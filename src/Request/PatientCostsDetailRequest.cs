using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人费用明细信息分页查询请求类
/// </summary>
public class PagePatientCostsDetailRequest : PageRequest
{
}

/// <summary>
/// 病人费用明细信息列表查询请求类
/// </summary>
public class ListPatientCostsDetailRequest
{
}

/// <summary>
/// 病人费用明细信息主键请求类
/// </summary>
public class KeyPatientCostsDetailRequest : KeyRequest
{
}

/// <summary>
/// 病人费用明细信息设置请求类
/// </summary>
public class SetPatientCostsDetailRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 医保类型
    /// </summary>
    public int MedicareType { get; set; }

    /// <summary>
    /// 费用来源
    /// </summary>
    public int CostsRootIn { get; set; }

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
/// 病人费用明细信息医保类型设置请求类
/// </summary>
public class SetMedicareTypeRequest : KeyRequest
{
    /// <summary>
    /// 医保类型
    /// </summary>
    public int MedicareType { get; set; }
}
