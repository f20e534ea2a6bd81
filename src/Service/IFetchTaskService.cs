using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 抓取任务服务接口
/// </summary>
public interface IFetchTaskService
{
    /// <summary>
    /// 获取抓取任务列表
    /// </summary>
    Task<IEnumerable<FetchTaskItem>> GetTasksAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取抓取任务分页列表
    /// </summary>
    Task<IPagedList<FetchTaskItemResponse>> PageAsync(PageFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取抓取任务列表
    /// </summary>
    Task<IEnumerable<FetchTaskItemResponse>> GetListAsync(ListFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条抓取任务对象实例
    /// </summary>
    Task<FetchTaskResponse> GetAsync(KeyFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置抓取任务
    /// </summary>
    Task<bool> SetAsync(SetFetchTaskRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 批量同步抓取任务
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetFetchTaskRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除抓取任务
    /// </summary>
    Task<bool> DeleteAsync(KeyFetchTaskRequest request, CancellationToken cancellationToken = default);
}
