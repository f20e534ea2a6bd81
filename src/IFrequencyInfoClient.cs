using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 医嘱频次信息访问客户端接口
/// </summary>
public interface IFrequencyInfoClient
{
    /// <summary>
    /// 获取医嘱频次信息分页列表
    /// </summary>
    Task<IPagedList<FrequencyInfoItemResponse>> PageAsync(PageFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取医嘱频次信息列表
    /// </summary>
    Task<IEnumerable<FrequencyInfoItemResponse>> GetListAsync(ListFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条医嘱频次信息对象实例
    /// </summary>
    Task<FrequencyInfoResponse> GetAsync(KeyFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次信息
    /// </summary>
    Task<bool> SetAsync(SetFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次信息频次周期单位
    /// </summary>
    Task<bool> SetFreqIntervalUnitAsync(SetFreqIntervalUnitRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步医嘱频次信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除医嘱频次信息
    /// </summary>
    Task<bool> DeleteAsync(KeyFrequencyInfoRequest request, CancellationToken cancellationToken = default);
}
