using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人费用明细信息访问客户端接口
/// </summary>
public interface IPatientCostsDetailClient
{
    /// <summary>
    /// 获取病人费用明细信息分页列表
    /// </summary>
    Task<IPagedList<PatientCostsDetailItemResponse>> PageAsync(PagePatientCostsDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人费用明细信息列表
    /// </summary>
    Task<IEnumerable<PatientCostsDetailItemResponse>> GetListAsync(ListPatientCostsDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人费用明细信息对象实例
    /// </summary>
    Task<PatientCostsDetailResponse?> GetAsync(KeyPatientCostsDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息
    /// </summary>
    Task<bool> SetAsync(SetPatientCostsDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息医保类型
    /// </summary>
    Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息费用来源
    /// </summary>
    Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步病人费用明细信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用明细信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientCostsDetailRequest request, CancellationToken cancellationToken = default);
}
