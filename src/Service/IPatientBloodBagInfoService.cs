using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人血袋排台信息服务接口
/// </summary>
public interface IPatientBloodBagInfoService
{
    /// <summary>
    /// 获取病人血袋排台信息分页列表
    /// </summary>
    Task<IPagedList<PatientBloodBagInfoItemResponse>> PageAsync(PagePatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人血袋排台信息列表
    /// </summary>
    Task<IEnumerable<PatientBloodBagInfoItemResponse>> GetListAsync(ListPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人血袋排台信息对象实例
    /// </summary>
    Task<PatientBloodBagInfoResponse> GetAsync(KeyPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息
    /// </summary>
    Task<bool> SetAsync(SetPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息血液种类
    /// </summary>
    Task<bool> SetBloodKindAsync(SetBloodKindRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息血型
    /// </summary>
    Task<bool> SetBloodTypeAsync(SetBloodTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人血袋排台信息输血途径
    /// </summary>
    Task<bool> SetBloodWayAsync(SetBloodWayRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人血袋排台信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default);
}
