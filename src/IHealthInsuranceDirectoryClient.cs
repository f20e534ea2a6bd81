using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 医保报销目录信息访问客户端接口
/// </summary>
public interface IHealthInsuranceDirectoryClient
{
    /// <summary>
    /// 获取医保报销目录信息分页列表
    /// </summary>
    Task<IPagedList<HealthInsuranceDirectoryItemResponse>> PageAsync(PageHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取医保报销目录信息列表
    /// </summary>
    Task<IEnumerable<HealthInsuranceDirectoryItemResponse>> GetListAsync(ListHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条医保报销目录信息对象实例
    /// </summary>
    Task<HealthInsuranceDirectoryResponse> GetAsync(KeyHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医保报销目录信息
    /// </summary>
    Task<bool> SetAsync(SetHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医保报销目录信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医保报销目录信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步医保报销目录信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除医保报销目录信息
    /// </summary>
    Task<bool> DeleteAsync(KeyHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default);
}
