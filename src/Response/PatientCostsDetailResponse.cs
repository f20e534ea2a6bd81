namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人费用明细信息列表项响应类
/// </summary>
public class PatientCostsDetailItemResponse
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
/// 病人费用明细信息响应类
/// </summary>
public class PatientCostsDetailResponse : PatientCostsDetailItemResponse
{
}
