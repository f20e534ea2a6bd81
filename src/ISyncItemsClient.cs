using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 同步项访问客户端接口
/// </summary>
public interface ISyncItemsClient
{
    /// <summary>
    /// 获取同步项分页列表
    /// </summary>
    Task<IPagedList<SyncItemsItemResponse>> PageAsync(PageSyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取同步项列表
    /// </summary>
    Task<IEnumerable<SyncItemsItemResponse>> GetListAsync(ListSyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条同步项对象实例
    /// </summary>
    Task<SyncItemsResponse> GetAsync(KeySyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置同步项
    /// </summary>
    Task<bool> SetAsync(SetSyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 批量同步同步项
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetSyncItemsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除同步项
    /// </summary>
    Task<bool> DeleteAsync(KeySyncItemsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 通过第三方唯一标识获取数据MD5
    /// </summary>
    Task<string> GetMD5Async(GetOutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 通过第三方唯一标识获取源数据MD5
    /// </summary>
    Task<string> GetOriginMd5Async(GetOutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 通过第三方唯一标识获取在本平台 Id
    /// </summary>
    Task<long> GetIdAsync(GetOutRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 业务平台 Id
    /// </summary>
    Task<long> GetBusinessIdAsync(GetBusinessIdRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置业务平台唯一标识
    /// </summary>
    Task<bool> SetBusinessIdAsync(SetBusinessIdRequest request, CancellationToken cancellationToken = default);
}
