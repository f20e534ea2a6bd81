namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人检验信息列表项响应类
/// </summary>
public class PatientCheckoutItemResponse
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
    /// 检查报告文件数据方式
    /// </summary>
    public int ReportFileType { get; set; }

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
/// 病人检验信息响应类
/// </summary>
public class PatientCheckoutResponse : PatientCheckoutItemResponse
{
}
