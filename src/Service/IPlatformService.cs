using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 第三方平台服务接口
/// </summary>
public interface IPlatformService
{
    /// <summary>
    /// 获取第三方平台分页列表
    /// </summary>
    Task<IPagedList<PlatformItemResponse>> PageAsync(PagePlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取第三方平台列表
    /// </summary>
    Task<IEnumerable<PlatformItemResponse>> GetListAsync(ListPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条第三方平台对象实例
    /// </summary>
    Task<PlatformResponse> GetAsync(KeyPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置第三方平台
    /// </summary>
    Task<bool> SetAsync(SetPlatformRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置第三方平台采集方式
    /// </summary>
    Task<bool> SetCollectMethodAsync(SetCollectMethodRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 批量同步第三方平台
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetPlatformRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除第三方平台
    /// </summary>
    Task<bool> DeleteAsync(KeyPlatformRequest request, CancellationToken cancellationToken = default);
}
