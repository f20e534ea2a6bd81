namespace Rendanix.DataSync.Response;

/// <summary>
/// 第三方平台列表项响应类
/// </summary>
public class PlatformItemResponse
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
    /// 采集方式
    /// </summary>
    public int CollectMethod { get; set; }
}

/// <summary>
/// 第三方平台响应类
/// </summary>
public class PlatformResponse : PlatformItemResponse
{
}
