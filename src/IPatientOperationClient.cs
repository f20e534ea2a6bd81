using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人手术记录信息访问客户端接口
/// </summary>
public interface IPatientOperationClient
{
    /// <summary>
    /// 获取病人手术记录信息分页列表
    /// </summary>
    Task<IPagedList<PatientOperationItemResponse>> PageAsync(PagePatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人手术记录信息列表
    /// </summary>
    Task<IEnumerable<PatientOperationItemResponse>> GetListAsync(ListPatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人手术记录信息对象实例
    /// </summary>
    Task<PatientOperationResponse> GetAsync(KeyPatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术记录信息
    /// </summary>
    Task<bool> SetAsync(SetPatientOperationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术记录信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人手术记录信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步病人手术记录信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人手术记录信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientOperationRequest request, CancellationToken cancellationToken = default);
}
