namespace Rendanix.DataSync.Response;

/// <summary>
/// 病人血袋排台信息列表项响应类
/// </summary>
public class PatientBloodBagInfoItemResponse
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
    /// 血液种类
    /// </summary>
    public int BloodKind { get; set; }

    /// <summary>
    /// 血型
    /// </summary>
    public int BloodType { get; set; }

    /// <summary>
    /// 输血途径
    /// </summary>
    public int BloodWay { get; set; }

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
/// 病人血袋排台信息响应类
/// </summary>
public class PatientBloodBagInfoResponse : PatientBloodBagInfoItemResponse
{
}
