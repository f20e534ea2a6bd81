using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人医嘱信息访问客户端接口
/// </summary>
public interface IDoctorAdviceClient
{
    /// <summary>
    /// 获取病人医嘱信息分页列表
    /// </summary>
    Task<IPagedList<DoctorAdviceItemResponse>> PageAsync(PageDoctorAdviceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人医嘱信息列表
    /// </summary>
    Task<IEnumerable<DoctorAdviceItemResponse>> GetListAsync(ListDoctorAdviceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人医嘱信息对象实例
    /// </summary>
    Task<DoctorAdviceResponse> GetAsync(KeyDoctorAdviceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人医嘱信息
    /// </summary>
    Task<bool> SetAsync(SetDoctorAdviceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人医嘱信息医嘱周期类别
    /// </summary>
    Task<bool> SetAdvicePeriodTypeAsync(SetAdvicePeriodTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人医嘱信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人医嘱信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步病人医嘱信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人医嘱信息
    /// </summary>
    Task<bool> DeleteAsync(KeyDoctorAdviceRequest request, CancellationToken cancellationToken = default);
}
