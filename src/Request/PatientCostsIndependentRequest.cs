using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人费用明细信息表）分页查询请求类
/// </summary>
public class PagePatientCostsIndependentRequest : PageRequest
{
}

/// <summary>
/// 病人费用明细信息表）列表查询请求类
/// </summary>
public class ListPatientCostsIndependentRequest
{
}

/// <summary>
/// 病人费用明细信息表）主键请求类
/// </summary>
public class KeyPatientCostsIndependentRequest : KeyRequest
{
}

/// <summary>
/// 病人费用明细信息表）设置请求类
/// </summary>
public class SetPatientCostsIndependentRequest : KeyRequest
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
    /// 支付方式
    /// </summary>
    public int PaymentMethod { get; set; }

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
/// 病人费用明细信息表）支付方式设置请求类
/// </summary>
public class SetPaymentMethodRequest : KeyRequest
{
    /// <summary>
    /// 支付方式
    /// </summary>
    public int PaymentMethod { get; set; }
}
