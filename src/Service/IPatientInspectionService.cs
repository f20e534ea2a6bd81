using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人检查信息服务接口
/// </summary>
public interface IPatientInspectionService : ISyncService
{
    /// <summary>
    /// 获取病人检查信息分页列表
    /// </summary>
    Task<IPagedList<PatientInspectionItemResponse>> PageAsync(PagePatientInspectionRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人检查信息列表
    /// </summary>
    Task<IEnumerable<PatientInspectionItemResponse>> GetListAsync(ListPatientInspectionRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人检查信息对象实例
    /// </summary>
    Task<PatientInspectionResponse> GetAsync(KeyPatientInspectionRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检查信息
    /// </summary>
    Task<bool> SetAsync(SetPatientInspectionRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检查信息检查报告文件数据方式
    /// </summary>
    Task<bool> SetReportFileTypeAsync(SetReportFileTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检查信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人检查信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientInspectionRequest request, CancellationToken cancellationToken = default);
}
