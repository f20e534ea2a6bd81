namespace Rendanix.DataSync.Response;

/// <summary>
/// 同步项列表项响应类
/// </summary>
public class SyncItemsItemResponse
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
    /// 第三方唯一标识
    /// </summary>
    public string OutId { get; set; }

    /// <summary>
    /// 业务平台 Id
    /// </summary>
    public long BusinessId { get; set; }

    /// <summary>
    /// 数据MD5
    /// </summary>
    public string Md5 { get; set; }

    /// <summary>
    /// 源数据MD5
    /// </summary>
    public string OriginMd5 { get; set; }
}

/// <summary>
/// 同步项响应类
/// </summary>
public class SyncItemsResponse : SyncItemsItemResponse
{
}
