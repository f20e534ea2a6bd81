using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 抓取任务分页查询请求类
/// </summary>
public class PageFetchTaskRequest : PageRequest
{
}

/// <summary>
/// 抓取任务列表查询请求类
/// </summary>
public class ListFetchTaskRequest
{
}

/// <summary>
/// 抓取任务主键请求类
/// </summary>
public class KeyFetchTaskRequest : KeyRequest
{
}

/// <summary>
/// 抓取任务设置请求类
/// </summary>
public class SetFetchTaskRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }
}
