namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人检验明细信息列表项响应类
/// </summary>
public class PatientCheckoutDetailItemResponse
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
/// 病人检验明细信息响应类
/// </summary>
public class PatientCheckoutDetailResponse : PatientCheckoutDetailItemResponse
{
}
