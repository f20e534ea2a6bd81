namespace Rendanix.DataSync.Response;

/// <summary>
/// 抓取任务列表项响应类
/// </summary>
public class FetchTaskItemResponse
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
/// 抓取任务响应类
/// </summary>
public class FetchTaskResponse : FetchTaskItemResponse
{
}

/// <summary>
/// 抓取任务项类
/// </summary>
public class FetchTaskItem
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
