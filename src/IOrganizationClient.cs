using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 医院机构信息访问客户端接口
/// </summary>
public interface IOrganizationClient
{
    /// <summary>
    /// 获取医院机构信息分页列表
    /// </summary>
    Task<IPagedList<OrganizationItemResponse>> PageAsync(PageOrganizationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取医院机构信息列表
    /// </summary>
    Task<IEnumerable<OrganizationItemResponse>> GetListAsync(ListOrganizationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条医院机构信息对象实例
    /// </summary>
    Task<OrganizationResponse> GetAsync(KeyOrganizationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医院机构信息
    /// </summary>
    Task<bool> SetAsync(SetOrganizationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医院机构信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医院机构信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步医院机构信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除医院机构信息
    /// </summary>
    Task<bool> DeleteAsync(KeyOrganizationRequest request, CancellationToken cancellationToken = default);
}
