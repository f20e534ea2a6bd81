/*
 * Exposes reads and writes for tenant–platform relations, with each operation handing the
 * inherited BaseClient helpers its own ways to do the same work. Reads give GetAsync a direct
 * ITenantPlatformService call and an HTTP request to a tenantPlatform/... route. Set, SetStatus
 * and Delete also give SetAsync a CAP publish on a "Rendanix.DataSync.TenantPlatform:<Action>"
 * topic, while Sync has no HTTP route. The base class decides which lambda runs, and the write
 * methods report only a bool.
 */
using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.DataSync.Client;

[DisplayName("租户平台关系访问客户端类"), Description("租户平台关系访问客户端类")]
public class TenantPlatformClient : BaseClient<ITenantPlatformService>, ITenantPlatformClient, ISetClient<SetTenantPlatformRequest>
{
    /// <summary>
    /// Uses the same "dataTask" name as TenantClient, so both clients are configured through that
    /// one name in BaseClient.
    /// </summary>
    public TenantPlatformClient(IServiceProvider provider) : base(provider, "dataTask")
    {
    }

    /// <summary>获取租户平台关系分页列表</summary>
    [DisplayName("获取租户平台关系分页列表")]
    public virtual Task<IPagedList<TenantPlatformItemResponse>> PageAsync(PageTenantPlatformRequest request, CancellationToken cancellationToken = default)
    {
        // The HTTP lambda expects Response<IPagedList<...>> while this method returns the bare
        // paged list, so the inherited GetAsync bridges the two. The filter is sent as GET request
        // parameters.
        return GetAsync
        (
        service => service.PageAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<IPagedList<TenantPlatformItemResponse>>>(HttpMethod.Get, "tenantPlatform/page", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>获取租户平台关系列表</summary>
    [DisplayName("获取租户平台关系列表")]
    public virtual Task<IEnumerable<TenantPlatformItemResponse>> GetListAsync(ListTenantPlatformRequest request, CancellationToken cancellationToken = default)
    {
        // Uses the list route with the same query-parameter pattern as paging.
        return GetAsync
        (
        service => service.GetListAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<IEnumerable<TenantPlatformItemResponse>>>(HttpMethod.Get, "tenantPlatform/list", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>获取单条租户平台关系对象实例</summary>
    [DisplayName("获取单条租户平台关系对象实例")]
    public virtual Task<TenantPlatformResponse> GetAsync(KeyTenantPlatformRequest request, CancellationToken cancellationToken = default)
    {
        // Gets one relation by key, and the HTTP reply is wrapped in
        // Response<TenantPlatformResponse>.
        return GetAsync
        (
        service => service.GetAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<TenantPlatformResponse>>(HttpMethod.Get, "tenantPlatform/get", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>设置租户平台关系</summary>
    [DisplayName("设置租户平台关系")]
    public virtual Task<bool> SetAsync(SetTenantPlatformRequest request, CancellationToken cancellationToken = default)
    {
        // The ":Set" topic string must match what consumers subscribe to, and the HTTP path posts
        // the request as a JSON body rather than as query parameters.
        return SetAsync
        (
        service => service.SetAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.TenantPlatform:Set", request, cancellationToken: cancellationToken),
        baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "tenantPlatform/set", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>设置租户平台启/禁用状态</summary>
    [DisplayName("设置租户平台启/禁用状态")]
    public virtual Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default)
    {
        // Changing the status is a separate write with its own ":SetStatus" topic and its own
        // setStatus route. A consumer that only handles ":Set" will therefore not see status
        // changes. It takes the general SetStatusRequest rather than a relation-specific type.
        return SetAsync
        (
        service => service.SetStatusAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.TenantPlatform:SetStatus", request, cancellationToken: cancellationToken),
        baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "tenantPlatform/setStatus", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// Sync publishes the whole SyncRequest&lt;SetTenantPlatformRequest&gt; on the ":Sync" topic.
    /// It passes no HTTP lambda, so the service and publisher lambdas are its only ways to run.
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetTenantPlatformRequest> request, CancellationToken cancellationToken = default)
    {
        return SetAsync
        (
        service => service.SyncAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.TenantPlatform:Sync", request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>删除租户平台关系</summary>
    [DisplayName("删除租户平台关系")]
    public virtual Task<bool> DeleteAsync(KeyTenantPlatformRequest request, CancellationToken cancellationToken = default)
    {
        // Delete sends the key as parameters on an HTTP DELETE, and its ":Delete" topic has to be
        // matched by consumers just as the other topics are.
        return SetAsync
        (
        service => service.DeleteAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.TenantPlatform:Delete", request, cancellationToken: cancellationToken),
        baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "tenantPlatform/delete", request: request, cancellationToken: cancellationToken)
        );
    }
}
