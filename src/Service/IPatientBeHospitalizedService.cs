using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人住院信息服务接口
/// </summary>
public interface IPatientBeHospitalizedService : ISyncService
{
    /// <summary>
    /// 获取病人住院信息分页列表
    /// </summary>
    Task<IPagedList<PatientBeHospitalizedItemResponse>> PageAsync(PagePatientBeHospitalizedRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人住院信息列表
    /// </summary>
    Task<IEnumerable<PatientBeHospitalizedItemResponse>> GetListAsync(ListPatientBeHospitalizedRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人住院信息对象实例
    /// </summary>
    Task<PatientBeHospitalizedResponse> GetAsync(KeyPatientBeHospitalizedRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息
    /// </summary>
    Task<bool> SetAsync(SetPatientBeHospitalizedRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息护理级别
    /// </summary>
    Task<bool> SetNurseLevelAsync(SetNurseLevelRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息病情状态
    /// </summary>
    Task<bool> SetPathosisStatusAsync(SetPathosisStatusRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息贫困户类别
    /// </summary>
    Task<bool> SetPatientTypeAsync(SetPatientTypeRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人住院信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);
}
