namespace Rendanix.DataSync.Response;

/// <summary>
/// 抓取任务触发器列表项响应类
/// </summary>
public class FetchTaskTriggerItemResponse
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
    /// Cron 表达式格式化类型
    /// </summary>
    public int CronStringFormat { get; set; }

    /// <summary>
    /// 任务触发器启/禁用状态
    /// </summary>
    public int Status { get; set; }
}

/// <summary>
/// 抓取任务触发器响应类
/// </summary>
public class FetchTaskTriggerResponse : FetchTaskTriggerItemResponse
{
}
