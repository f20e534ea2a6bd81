using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 租户服务接口
/// </summary>
public interface ITenantService
{
    /// <summary>
    /// 获取租户分页列表
    /// </summary>
    Task<IPagedList<TenantItemResponse>> PageAsync(PageTenantRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取租户列表
    /// </summary>
    Task<IEnumerable<TenantItemResponse>> GetListAsync(ListTenantRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条租户对象实例
    /// </summary>
    Task<TenantResponse> GetAsync(KeyTenantRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置租户
    /// </summary>
    Task<bool> SetAsync(SetTenantRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 批量同步租户
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetTenantRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除租户
    /// </summary>
    Task<bool> DeleteAsync(KeyTenantRequest request, CancellationToken cancellationToken = default);
}
