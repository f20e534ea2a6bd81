using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 租户平台关系服务接口
/// </summary>
public interface ITenantPlatformService
{
    /// <summary>
    /// 获取租户平台关系分页列表
    /// </summary>
    Task<IPagedList<TenantPlatformItemResponse>> PageAsync(PageTenantPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取租户平台关系列表
    /// </summary>
    Task<IEnumerable<TenantPlatformItemResponse>> GetListAsync(ListTenantPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条租户平台关系对象实例
    /// </summary>
    Task<TenantPlatformResponse> GetAsync(KeyTenantPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置租户平台关系
    /// </summary>
    Task<bool> SetAsync(SetTenantPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置租户平台启/禁用状态
    /// </summary>
    Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 批量同步租户平台关系
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetTenantPlatformRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除租户平台关系
    /// </summary>
    Task<bool> DeleteAsync(KeyTenantPlatformRequest request, CancellationToken cancellationToken = default);
}
