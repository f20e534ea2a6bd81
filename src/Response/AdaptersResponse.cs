namespace Rendanix.DataSync.Response;

/// <summary>
/// 数据拉取/推送适配器列表项响应类
/// </summary>
public class AdaptersItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }
}

/// <summary>
/// 数据拉取/推送适配器响应类
/// </summary>
public class AdaptersResponse : AdaptersItemResponse
{
}
