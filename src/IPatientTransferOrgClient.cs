using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人转科信息访问客户端接口
/// </summary>
public interface IPatientTransferOrgClient
{
    /// <summary>
    /// 获取病人转科信息分页列表
    /// </summary>
    Task<IPagedList<PatientTransferOrgItemResponse>> PageAsync(PagePatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人转科信息列表
    /// </summary>
    Task<IEnumerable<PatientTransferOrgItemResponse>> GetListAsync(ListPatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人转科信息对象实例
    /// </summary>
    Task<PatientTransferOrgResponse> GetAsync(KeyPatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人转科信息
    /// </summary>
    Task<bool> SetAsync(SetPatientTransferOrgRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人转科信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人转科信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步病人转科信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人转科信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientTransferOrgRequest request, CancellationToken cancellationToken = default);
}
