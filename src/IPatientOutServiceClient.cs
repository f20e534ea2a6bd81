using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人门诊信息访问客户端接口
/// </summary>
public interface IPatientOutServiceClient
{
    /// <summary>
    /// 获取病人门诊信息分页列表
    /// </summary>
    Task<IPagedList<PatientOutServiceItemResponse>> PageAsync(PagePatientOutServiceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人门诊信息列表
    /// </summary>
    Task<IEnumerable<PatientOutServiceItemResponse>> GetListAsync(ListPatientOutServiceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人门诊信息对象实例
    /// </summary>
    Task<PatientOutServiceResponse> GetAsync(KeyPatientOutServiceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人门诊信息
    /// </summary>
    Task<bool> SetAsync(SetPatientOutServiceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人门诊信息贫困户类别
    /// </summary>
    Task<bool> SetPatientTypeAsync(SetPatientTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人门诊信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人门诊信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步病人门诊信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人门诊信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientOutServiceRequest request, CancellationToken cancellationToken = default);
}
