namespace Rendanix.DataSync.Client;
using Response = Rendanix.Model.Response;

using Rendanix.Model.Request;

/// <summary>
/// 同步项访问客户端类
/// </summary>
[DisplayName("同步项访问客户端类")]
[Description("同步项访问客户端类")]
public class SyncItemsClient : BaseClient<Service.ISyncItemsService>, ISyncItemsClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public SyncItemsClient(IServiceProvider provider) : base(provider, "data") { }

    /// <summary>
    /// 获取同步项分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取同步项分页列表")]
    public virtual Task<IPagedList<Rendanix.DataSync.Response.SyncItemsItemResponse>> PageAsync(Rendanix.DataSync.Request.PageSyncItemsRequest request, CancellationToken cancellationToken = default) => GetAsync(service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<Rendanix.DataSync.Response.SyncItemsItemResponse>>>(HttpMethod.Get, $"syncItems/page", default, request, default, default, default, "application/json", default, cancellationToken));

    /// <summary>
    ///  获取同步项列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取同步项列表")]
    public virtual Task<IEnumerable<Rendanix.DataSync.Response.SyncItemsItemResponse>> GetListAsync(Rendanix.DataSync.Request.ListSyncItemsRequest request, CancellationToken cancellationToken = default) => GetAsync(service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<Rendanix.DataSync.Response.SyncItemsItemResponse>>>(HttpMethod.Get, $"syncItems/list", default, request, default, default, default, "application/json", default, cancellationToken));

    /// <summary>
    /// 获取单条同步项对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条同步项对象实例")]
    public virtual Task<Rendanix.DataSync.Response.SyncItemsResponse> GetAsync(Rendanix.DataSync.Request.KeySyncItemsRequest request, CancellationToken cancellationToken = default) => GetAsync(service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<Rendanix.DataSync.Response.SyncItemsResponse>>(HttpMethod.Get, $"syncItems/get", default, request, default, default, default, "application/json", default, cancellationToken));

    /// <summary>
    /// 设置同步项
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置同步项")]
    public virtual Task<bool> SetAsync(Rendanix.DataSync.Request.SetSyncItemsRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.SyncItems:Set", request, (string?)null, cancellationToken),
            baseUri => SendAsAsync<Response>(HttpMethod.Post, $"syncItems/set", default, default, request, default, default, "application/json", default, cancellationToken));

    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<Rendanix.DataSync.Request.SetSyncItemsRequest> request, CancellationToken cancellationToken = default) => SetAsync(service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.SyncItems:Sync", request, (string?)null, cancellationToken));

    /// <summary>
    /// 删除同步项
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除同步项")]
    public virtual Task<bool> DeleteAsync(Rendanix.DataSync.Request.KeySyncItemsRequest request, CancellationToken cancellationToken = default) => SetAsync(
        service => service.DeleteAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.SyncItems:Delete", request, (string?)null, cancellationToken),
        baseUri => SendAsAsync<Response>(HttpMethod.Delete, "syncItems/delete", default, request, default, default, default, "application/json", default, cancellationToken)
    );

    /// <summary>
    /// 通过第三方唯一标识获取数据MD5
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("通过第三方唯一标识获取数据MD5")]
    public virtual Task<string> GetMD5Async(Rendanix.DataSync.Request.GetOutRequest request, CancellationToken cancellationToken = default) => GetAsync(
        service => service.GetMD5Async(request, cancellationToken),
        baseUri => SendAsAsync<Response<string>>(HttpMethod.Get, "syncItems/md5", default, request, default, default, default, "application/json", default, cancellationToken)
    );

    /// <summary>
    /// 通过第三方唯一标识获取源数据MD5
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("通过第三方唯一标识获取源数据MD5")]
    public virtual Task<string> GetOriginMd5Async(Rendanix.DataSync.Request.GetOutRequest request, CancellationToken cancellationToken = default) => GetAsync(
        service => service.GetOriginMd5Async(request, cancellationToken),
        baseUri => SendAsAsync<Response<string>>(HttpMethod.Get, "syncItems/originMd5", default, request, default, default, default, "application/json", default, cancellationToken)
    );

    /// <summary>
    /// 通过第三方唯一标识获取在本平台 Id
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("通过第三方唯一标识获取在本平台 Id")]
    public virtual Task<long> GetIdAsync(Rendanix.DataSync.Request.GetOutRequest request, CancellationToken cancellationToken = default) => GetAsync(
        service => service.GetIdAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<long>>(HttpMethod.Get, "syncItems/id", default, request, default, default, default, "application/json", default, cancellationToken)
    );

    /// <summary>
    /// 业务平台 Id
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("业务平台 Id")]
    public virtual Task<long> GetBusinessIdAsync(Rendanix.DataSync.Request.GetBusinessIdRequest request, CancellationToken cancellationToken = default) => GetAsync(
        service => service.GetBusinessIdAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<long>>(HttpMethod.Get, "syncItems/businessId", default, request, default, default, default, "application/json", default, cancellationToken)
    );

    /// <summary>
    /// 设置业务平台唯一标识
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置业务平台唯一标识")]
    public virtual Task<bool> SetBusinessIdAsync(Rendanix.DataSync.Request.SetBusinessIdRequest request, CancellationToken cancellationToken = default) => SetAsync(
        service => service.SetBusinessIdAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.SyncItems:SetBusinessId", request, (string?)null, cancellationToken),
        baseUri => SendAsAsync<Response>(HttpMethod.Post, "syncItems/setBusinessId", default, default, request, default, default, "application/json", default, cancellationToken)
    );
}
