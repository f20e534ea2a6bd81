using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人检验明细信息服务接口
/// </summary>
public interface IPatientCheckoutDetailService : ISyncService
{
    /// <summary>
    /// 获取病人检验明细信息分页列表
    /// </summary>
    Task<IPagedList<PatientCheckoutDetailItemResponse>> PageAsync(PagePatientCheckoutDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人检验明细信息列表
    /// </summary>
    Task<IEnumerable<PatientCheckoutDetailItemResponse>> GetListAsync(ListPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人检验明细信息对象实例
    /// </summary>
    Task<PatientCheckoutDetailResponse> GetAsync(KeyPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验明细信息
    /// </summary>
    Task<bool> SetAsync(SetPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验明细信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验明细信息高低标识
    /// </summary>
    Task<bool> SetHighLowFlagAsync(SetHighLowFlagRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人检验明细信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default);
}
