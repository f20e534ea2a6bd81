using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 医嘱频次执行时间节点信息访问客户端接口
/// </summary>
public interface IFrequencyTimeClient
{
    /// <summary>
    /// 获取医嘱频次执行时间节点信息分页列表
    /// </summary>
    Task<IPagedList<FrequencyTimeItemResponse>> PageAsync(PageFrequencyTimeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取医嘱频次执行时间节点信息列表
    /// </summary>
    Task<IEnumerable<FrequencyTimeItemResponse>> GetListAsync(ListFrequencyTimeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条医嘱频次执行时间节点信息对象实例
    /// </summary>
    Task<FrequencyTimeResponse> GetAsync(KeyFrequencyTimeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次执行时间节点信息
    /// </summary>
    Task<bool> SetAsync(SetFrequencyTimeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次执行时间节点信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次执行时间节点信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步医嘱频次执行时间节点信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除医嘱频次执行时间节点信息
    /// </summary>
    Task<bool> DeleteAsync(KeyFrequencyTimeRequest request, CancellationToken cancellationToken = default);
}
