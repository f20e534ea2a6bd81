using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 抓取任务触发器分页查询请求类
/// </summary>
public class PageFetchTaskTriggerRequest : PageRequest
{
}

/// <summary>
/// 抓取任务触发器列表查询请求类
/// </summary>
public class ListFetchTaskTriggerRequest
{
}

/// <summary>
/// 抓取任务触发器主键请求类
/// </summary>
public class KeyFetchTaskTriggerRequest : KeyRequest
{
}

/// <summary>
/// 抓取任务触发器设置请求类
/// </summary>
public class SetFetchTaskTriggerRequest : KeyRequest
{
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
/// 抓取任务触发器Cron 表达式格式化类型设置请求类
/// </summary>
public class SetCronStringFormatRequest : KeyRequest
{
    /// <summary>
    /// Cron 表达式格式化类型
    /// </summary>
    public int CronStringFormat { get; set; }
}
