/*
 * Exposes adapter reads and writes through a client over IAdaptersService, built on BaseClient
 * with the key "dataTask". Each read hands the base GetAsync two delegates: one calls the local
 * service, and the other sends a GET to an "adapters/..." path and expects a Response wrapper.
 * Each write hands the base SetAsync a service call and a publish to a topic, and for set and
 * delete also an HTTP call. The client builds these routes but does not choose among them.
 */
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using Furion.DependencyInjection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Client
{
    /// <summary>
    /// 数据拉取/推送适配器访问客户端类
    /// </summary>
    [Description("数据拉取/推送适配器访问客户端类")]
    [DisplayName("数据拉取/推送适配器访问客户端类")]
    public class AdaptersClient : BaseClient<IAdaptersService>, IAdaptersClient, ISetClient<SetAdaptersRequest>, ITransient
    {
        /// <summary>
        /// The second base argument is "dataTask" here, while the bed information client passes
        /// "data". Check which value a new client needs rather than copying one.
        /// </summary>
        public AdaptersClient(IServiceProvider provider) : base(provider, "dataTask")
        {
        }

        /// <summary>
        /// The paging request goes in the fourth argument of SendAsAsync, not the body slot. The
        /// HTTP route yields Response&lt;IPagedList&lt;...&gt;&gt; while the method returns the
        /// bare page, so the base GetAsync bridges the two types.
        /// </summary>
        [DisplayName("获取数据拉取/推送适配器分页列表")]
        public virtual Task<IPagedList<AdaptersItemResponse>> PageAsync(PageAdaptersRequest request, CancellationToken cancellationToken = default)
            => GetAsync<IPagedList<AdaptersItemResponse>>(service => service.PageAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IPagedList<AdaptersItemResponse>>>(HttpMethod.Get, "adapters/page", default, request, default, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// This has the same shape as PageAsync but uses the "adapters/list" path. Keep the service
        /// call and the HTTP path in step, or the two routes return different data for the same
        /// request.
        /// </summary>
        [DisplayName("获取数据拉取/推送适配器列表")]
        public virtual Task<IEnumerable<AdaptersItemResponse>> GetListAsync(ListAdaptersRequest request, CancellationToken cancellationToken = default)
            => GetAsync<IEnumerable<AdaptersItemResponse>>(service => service.GetListAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IEnumerable<AdaptersItemResponse>>>(HttpMethod.Get, "adapters/list", default, request, default, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// Fetches one adapter by its key request, which is sent as the fourth argument of a GET to
        /// "adapters/get" and unwrapped from Response&lt;AdaptersResponse&gt;.
        /// </summary>
        [DisplayName("获取单条数据拉取/推送适配器对象实例")]
        public virtual Task<AdaptersResponse> GetAsync(KeyAdaptersRequest request, CancellationToken cancellationToken = default)
            => GetAsync<AdaptersResponse>(service => service.GetAsync(request, cancellationToken), baseUri => SendAsAsync<Response<AdaptersResponse>>(HttpMethod.Get, "adapters/get", default, request, default, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// Each write supplies three routes: the local service, a "Rendanix.DataSync.Adapters:Set"
        /// message and a POST to "adapters/set". The topic string must match the subscriber's name
        /// exactly.
        /// </summary>
        [DisplayName("设置数据拉取/推送适配器")]
        public virtual Task<bool> SetAsync(SetAdaptersRequest request, CancellationToken cancellationToken = default)
            => SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.Adapters:Set", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "adapters/set", default, default, request, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// Sync supplies only the service and publisher routes, with the ":Sync" topic and the
        /// wrapped SyncRequest as payload. No HTTP route is given, and unlike its neighbours it
        /// carries no DisplayName.
        /// </summary>
        public virtual Task<bool> SyncAsync(SyncRequest<SetAdaptersRequest> request, CancellationToken cancellationToken = default)
            => SetAsync(service => service.SyncAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.Adapters:Sync", request, cancellationToken: cancellationToken));

        /// <summary>
        /// Delete uses HttpMethod.Delete and puts the key in the fourth argument, the slot the
        /// reads use, rather than in the body slot that SetAsync fills. Its topic ends in
        /// ":Delete".
        /// </summary>
        [DisplayName("删除数据拉取/推送适配器")]
        public virtual Task<bool> DeleteAsync(KeyAdaptersRequest request, CancellationToken cancellationToken = default)
            => SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.Adapters:Delete", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "adapters/delete", default, request, default, default, default, "application/json", default, cancellationToken));
    }
}
