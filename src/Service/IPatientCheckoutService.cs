using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人检验信息服务接口
/// </summary>
public interface IPatientCheckoutService
{
    /// <summary>
    /// 获取病人检验信息分页列表
    /// </summary>
    Task<IPagedList<PatientCheckoutItemResponse>> PageAsync(PagePatientCheckoutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人检验信息列表
    /// </summary>
    Task<IEnumerable<PatientCheckoutItemResponse>> GetListAsync(ListPatientCheckoutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人检验信息对象实例
    /// </summary>
    Task<PatientCheckoutResponse> GetAsync(KeyPatientCheckoutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验信息
    /// </summary>
    Task<bool> SetAsync(SetPatientCheckoutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验信息检查报告文件数据方式
    /// </summary>
    Task<bool> SetReportFileTypeAsync(SetReportFileTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检验信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人检验信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientCheckoutRequest request, CancellationToken cancellationToken = default);
}
