/*
 * Exposes tenant reads and writes, with each operation handing the inherited BaseClient helpers
 * its own ways to do the same work. Reads call GetAsync with two lambdas: a direct call on
 * ITenantService, and an HTTP request to a tenant/... route. Set and Delete call SetAsync with a
 * third lambda that publishes a CAP message, and they report a bool. Which lambda actually runs is
 * decided inside BaseClient.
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

[DisplayName("租户访问客户端类"), Description("租户访问客户端类")]
public class TenantClient : BaseClient<ITenantService>, ITenantClient, ISetClient<SetTenantRequest>
{
    /// <summary>
    /// The name "dataTask" is handed to BaseClient together with the provider, and
    /// TenantPlatformClient passes the same name.
    /// </summary>
    public TenantClient(IServiceProvider provider) : base(provider, "dataTask")
    {
    }

    /// <summary>获取租户分页列表</summary>
    [DisplayName("获取租户分页列表")]
    public virtual Task<IPagedList<TenantItemResponse>> PageAsync(PageTenantRequest request, CancellationToken cancellationToken = default)
    {
        // The HTTP lambda is typed with the wrapped Response<IPagedList<...>> while this method
        // returns the bare list, so the inherited GetAsync must bridge the two shapes. The request
        // travels as the request argument of a GET, not as a body.
        return GetAsync
        (
        service => service.PageAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<IPagedList<TenantItemResponse>>>(HttpMethod.Get, "tenant/page", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>获取租户列表</summary>
    [DisplayName("获取租户列表")]
    public virtual Task<IEnumerable<TenantItemResponse>> GetListAsync(ListTenantRequest request, CancellationToken cancellationToken = default)
    {
        // Uses the same pattern as paging, but calls the list route and returns a plain
        // IEnumerable.
        return GetAsync
        (
        service => service.GetListAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<IEnumerable<TenantItemResponse>>>(HttpMethod.Get, "tenant/list", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>获取单条租户对象实例</summary>
    [DisplayName("获取单条租户对象实例")]
    public virtual Task<TenantResponse> GetAsync(KeyTenantRequest request, CancellationToken cancellationToken = default)
    {
        // Gets one tenant by key over the tenant/get route, and the HTTP reply is wrapped in
        // Response<TenantResponse>.
        return GetAsync
        (
        service => service.GetAsync(request, cancellationToken),
        baseUri => SendAsAsync<Response<TenantResponse>>(HttpMethod.Get, "tenant/get", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>设置租户</summary>
    [DisplayName("设置租户")]
    public virtual Task<bool> SetAsync(SetTenantRequest request, CancellationToken cancellationToken = default)
    {
        // The bus topic "Rendanix.DataSync.Tenant:Set" must match the topic that consumers
        // subscribe to. Renaming it on one side only leaves those messages with no consumer.
        return SetAsync
        (
        service => service.SetAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.Tenant:Set", request, cancellationToken: cancellationToken),
        baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "tenant/set", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// Sync hands SetAsync only a service lambda and a publisher lambda, so it has no HTTP route at
    /// all. Its whole SyncRequest wrapper is published on its own ":Sync" topic, which consumers
    /// must subscribe to separately from ":Set".
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetTenantRequest> request, CancellationToken cancellationToken = default)
    {
        return SetAsync
        (
        service => service.SyncAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.Tenant:Sync", request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>删除租户</summary>
    [DisplayName("删除租户")]
    public virtual Task<bool> DeleteAsync(KeyTenantRequest request, CancellationToken cancellationToken = default)
    {
        // Delete passes the key as request parameters on an HTTP DELETE rather than as a body. Its
        // ":Delete" topic must match the consumer side in the same way as the Set topic.
        return SetAsync
        (
        service => service.DeleteAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("Rendanix.DataSync.Tenant:Delete", request, cancellationToken: cancellationToken),
        baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "tenant/delete", request: request, cancellationToken: cancellationToken)
        );
    }
}
