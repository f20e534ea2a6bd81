using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 数据拉取/推送适配器服务接口
/// </summary>
public interface IAdaptersService
{
    /// <summary>
    /// 获取数据拉取/推送适配器分页列表
    /// </summary>
    Task<IPagedList<AdaptersItemResponse>> PageAsync(PageAdaptersRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取数据拉取/推送适配器列表
    /// </summary>
    Task<IEnumerable<AdaptersItemResponse>> GetListAsync(ListAdaptersRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条数据拉取/推送适配器对象实例
    /// </summary>
    Task<AdaptersResponse> GetAsync(KeyAdaptersRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置数据拉取/推送适配器
    /// </summary>
    Task<bool> SetAsync(SetAdaptersRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 批量同步数据拉取/推送适配器
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetAdaptersRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除数据拉取/推送适配器
    /// </summary>
    Task<bool> DeleteAsync(KeyAdaptersRequest request, CancellationToken cancellationToken = default);
}
