using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 抓取任务触发器访问客户端接口
/// </summary>
public interface IFetchTaskTriggerClient
{
    /// <summary>
    /// 获取抓取任务触发器分页列表
    /// </summary>
    Task<IPagedList<FetchTaskTriggerItemResponse>> PageAsync(PageFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取抓取任务触发器列表
    /// </summary>
    Task<IEnumerable<FetchTaskTriggerItemResponse>> GetListAsync(ListFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条抓取任务触发器对象实例
    /// </summary>
    Task<FetchTaskTriggerResponse> GetAsync(KeyFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置抓取任务触发器
    /// </summary>
    Task<bool> SetAsync(SetFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置抓取任务触发器Cron 表达式格式化类型
    /// </summary>
    Task<bool> SetCronStringFormatAsync(SetCronStringFormatRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置任务触发器启/禁用状态
    /// </summary>
    Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 批量同步抓取任务触发器
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetFetchTaskTriggerRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除抓取任务触发器
    /// </summary>
    Task<bool> DeleteAsync(KeyFetchTaskTriggerRequest request, CancellationToken cancellationToken = default);
}
