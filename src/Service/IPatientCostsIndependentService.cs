using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人费用明细信息表）服务接口
/// </summary>
public interface IPatientCostsIndependentService : ISyncService
{
    /// <summary>
    /// 获取病人费用明细信息表）分页列表
    /// </summary>
    Task<IPagedList<PatientCostsIndependentItemResponse>> PageAsync(PagePatientCostsIndependentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人费用明细信息表）列表
    /// </summary>
    Task<IEnumerable<PatientCostsIndependentItemResponse>> GetListAsync(ListPatientCostsIndependentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人费用明细信息表）对象实例
    /// </summary>
    Task<PatientCostsIndependentResponse?> GetAsync(KeyPatientCostsIndependentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）
    /// </summary>
    Task<bool> SetAsync(SetPatientCostsIndependentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）医保类型
    /// </summary>
    Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）支付方式
    /// </summary>
    Task<bool> SetPaymentMethodAsync(SetPaymentMethodRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用明细信息表）同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用明细信息表）
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientCostsIndependentRequest request, CancellationToken cancellationToken = default);
}
