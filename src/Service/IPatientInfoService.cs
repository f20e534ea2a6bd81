using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人基础信息服务接口
/// </summary>
public interface IPatientInfoService : ISyncService
{
    /// <summary>
    /// 获取病人基础信息分页列表
    /// </summary>
    Task<IPagedList<PatientInfoItemResponse>> PageAsync(PagePatientInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人基础信息列表
    /// </summary>
    Task<IEnumerable<PatientInfoItemResponse>> GetListAsync(ListPatientInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人基础信息对象实例
    /// </summary>
    Task<PatientInfoResponse> GetAsync(KeyPatientInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息
    /// </summary>
    Task<bool> SetAsync(SetPatientInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息性别
    /// </summary>
    Task<bool> SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息证件类型
    /// </summary>
    Task<bool> SetCardTypeAsync(SetCardTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人基础信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientInfoRequest request, CancellationToken cancellationToken = default);
}
