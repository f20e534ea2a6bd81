using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人手术排台信息访问客户端接口
/// </summary>
public interface IPatientSurgeryStageClient
{
    /// <summary>
    /// 获取病人手术排台信息分页列表
    /// </summary>
    Task<IPagedList<PatientSurgeryStageItemResponse>> PageAsync(PagePatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人手术排台信息列表
    /// </summary>
    Task<IEnumerable<PatientSurgeryStageItemResponse>> GetListAsync(ListPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人手术排台信息对象实例
    /// </summary>
    Task<PatientSurgeryStageResponse> GetAsync(KeyPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术排台信息
    /// </summary>
    Task<bool> SetAsync(SetPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术排台信息麻醉方式
    /// </summary>
    Task<bool> SetNarcosisTypeAsync(SetNarcosisTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术排台信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术排台信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步病人手术排台信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人手术排台信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientSurgeryStageRequest request, CancellationToken cancellationToken = default);
}
