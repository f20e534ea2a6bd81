namespace Rendanix.DataSync.Client;
using Response = Rendanix.Model.Response;

using Rendanix.Model.Request;

/// <summary>
/// 第三方平台访问客户端类
/// </summary>
[DisplayName("第三方平台访问客户端类")]
[Description("第三方平台访问客户端类")]
public class PlatformClient : BaseClient<Rendanix.DataSync.Service.IPlatformService>, IPlatformClient
{

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public PlatformClient(IServiceProvider provider) : base(provider, "dataTask") { }

    /// <summary>
    /// 获取第三方平台分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取第三方平台分页列表")]
    public virtual Task<IPagedList<Rendanix.DataSync.Response.PlatformItemResponse>> PageAsync(Rendanix.DataSync.Request.PagePlatformRequest request, CancellationToken cancellationToken = default) => GetAsync(
        service => service.PageAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<IPagedList<Rendanix.DataSync.Response.PlatformItemResponse>>>(HttpMethod.Get, "platform/page", default, request, default, default, default, "application/json", default, cancellationToken)
    );

    /// <summary>
    ///  获取第三方平台列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取第三方平台列表")]
    public virtual Task<IEnumerable<Rendanix.DataSync.Response.PlatformItemResponse>> GetListAsync(Rendanix.DataSync.Request.ListPlatformRequest request, CancellationToken cancellationToken = default) => GetAsync(
        service => service.GetListAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<IEnumerable<Rendanix.DataSync.Response.PlatformItemResponse>>>(HttpMethod.Get, "platform/list", default, request, default, default, default, "application/json", default, cancellationToken)
    );

    /// <summary>
    /// 获取单条第三方平台对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条第三方平台对象实例")]
    public virtual Task<Rendanix.DataSync.Response.PlatformResponse> GetAsync(Rendanix.DataSync.Request.KeyPlatformRequest request, CancellationToken cancellationToken = default) => GetAsync(
        service => service.GetAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<Rendanix.DataSync.Response.PlatformResponse>>(HttpMethod.Get, "platform/get", default, request, default, default, default, "application/json", default, cancellationToken)
    );

    /// <summary>
    /// 设置第三方平台
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置第三方平台")]
    public virtual Task<bool> SetAsync(Rendanix.DataSync.Request.SetPlatformRequest request, CancellationToken cancellationToken = default) => SetAsync(
        service => service.SetAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.Platform:Set", request, (string?)null, cancellationToken),
        baseUri => SendAsAsync<Response>(HttpMethod.Post, "platform/set", default, default, request, default, default, "application/json", default, cancellationToken)
    );

    /// <summary>
    /// 设置第三方平台采集方式
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置第三方平台采集方式")]
    public virtual Task<bool> SetCollectMethodAsync(Rendanix.Model.Request.SetCollectMethodRequest request, CancellationToken cancellationToken = default) => SetAsync(
        service => service.SetCollectMethodAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.Platform:SetCollectMethod", request, (string?)null, cancellationToken),
        baseUri => SendAsAsync<Response>(HttpMethod.Post, "platform/setCollectMethod", default, default, request, default, default, "application/json", default, cancellationToken)
    );

    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<Rendanix.DataSync.Request.SetPlatformRequest> request, CancellationToken cancellationToken = default) => SetAsync(
        service => service.SyncAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.Platform:Sync", request, (string?)null, cancellationToken)
    );

    /// <summary>
    /// 删除第三方平台
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除第三方平台")]
    public virtual Task<bool> DeleteAsync(Rendanix.DataSync.Request.KeyPlatformRequest request, CancellationToken cancellationToken = default) => SetAsync(
        service => service.DeleteAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.Platform:Delete", request, (string?)null, cancellationToken),
        baseUri => SendAsAsync<Response>(HttpMethod.Delete, "platform/delete", default, request, default, default, default, "application/json", default, cancellationToken)
    );
}
