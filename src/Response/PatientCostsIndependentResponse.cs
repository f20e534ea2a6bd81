namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人费用明细信息表）列表项响应类
/// </summary>
public class PatientCostsIndependentItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }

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
/// 病人费用明细信息表）响应类
/// </summary>
public class PatientCostsIndependentResponse : PatientCostsIndependentItemResponse
{
}
