/*
 * Gives access to bed information through a client over IBedInfoService. Reads go through GetAsync
 * with a service delegate and a GET to a "bedInfo/..." path. Each of the six writes goes through
 * SetAsync with three routes: a service delegate, a publish to a
 * "Rendanix.DataSync.BedInfo:<Action>" topic and an HTTP call. The writes cover a full record, bed
 * status, sync status, sync result, catch-up syncing and deletion. Every write returns Task<bool>,
 * and every HTTP write reads back the plain Rendanix.Model.Response rather than a typed wrapper.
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
    /// 床位信息访问客户端类
    /// </summary>
    [Description("床位信息访问客户端类")]
    [DisplayName("床位信息访问客户端类")]
    public class BedInfoClient : BaseClient<IBedInfoService>, IBedInfoClient, ISetClient<SetBedInfoRequest>, ITransient
    {
        /// <summary>
        /// The base key is "data", which differs from the "dataTask" used by the adapters client.
        /// Keep it matched to the routes this client's paths belong to.
        /// </summary>
        public BedInfoClient(IServiceProvider provider) : base(provider, "data")
        {
        }

        /// <summary>
        /// The paging request goes in the fourth argument of a GET to "bedInfo/page". The Response
        /// wrapper returned over HTTP is unwrapped to the bare page by the base GetAsync.
        /// </summary>
        [DisplayName("获取床位信息分页列表")]
        public virtual Task<IPagedList<BedInfoItemResponse>> PageAsync(PageBedInfoRequest request, CancellationToken cancellationToken = default)
            => GetAsync<IPagedList<BedInfoItemResponse>>(service => service.PageAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IPagedList<BedInfoItemResponse>>>(HttpMethod.Get, "bedInfo/page", default, request, default, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// This returns the unpaged list from "bedInfo/list". The service delegate and the HTTP
        /// path must stay in step so both routes answer the same request alike.
        /// </summary>
        [DisplayName("获取床位信息列表")]
        public virtual Task<IEnumerable<BedInfoItemResponse>> GetListAsync(ListBedInfoRequest request, CancellationToken cancellationToken = default)
            => GetAsync<IEnumerable<BedInfoItemResponse>>(service => service.GetListAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IEnumerable<BedInfoItemResponse>>>(HttpMethod.Get, "bedInfo/list", default, request, default, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// Fetches one bed record by key through the service or a GET to "bedInfo/get", unwrapping
        /// Response&lt;BedInfoResponse&gt;.
        /// </summary>
        [DisplayName("获取单条床位信息对象实例")]
        public virtual Task<BedInfoResponse> GetAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default)
            => GetAsync<BedInfoResponse>(service => service.GetAsync(request, cancellationToken), baseUri => SendAsAsync<Response<BedInfoResponse>>(HttpMethod.Get, "bedInfo/get", default, request, default, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// Write requests go in the body (fifth argument) of a POST. The topic
        /// "Rendanix.DataSync.BedInfo:Set" must match the name the consumer subscribes to.
        /// </summary>
        [DisplayName("设置床位信息")]
        public virtual Task<bool> SetAsync(SetBedInfoRequest request, CancellationToken cancellationToken = default)
            => SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.BedInfo:Set", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "bedInfo/set", default, default, request, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// A bed status change is its own operation. The SetBedStatusRequest goes to
        /// "bedInfo/setBedStatus" and the ":SetBedStatus" topic instead of passing through the
        /// full-record SetAsync.
        /// </summary>
        [DisplayName("设置床位信息床位状态")]
        public virtual Task<bool> SetBedStatusAsync(SetBedStatusRequest request, CancellationToken cancellationToken = default)
            => SetAsync(service => service.SetBedStatusAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.BedInfo:SetBedStatus", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "bedInfo/setBedStatus", default, default, request, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// The sync status is written separately from the record. Renaming the action means
        /// changing the service method, the ":SetSyncStatus" topic and the "bedInfo/setSyncStatus"
        /// path together.
        /// </summary>
        [DisplayName("设置床位信息同步状态")]
        public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
            => SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.BedInfo:SetSyncStatus", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "bedInfo/setSyncStatus", default, default, request, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// This takes a SyncResultRequest rather than a BedInfo-prefixed type. It posts the request
        /// to "bedInfo/setSyncResult" and publishes it on ":SetSyncResult".
        /// </summary>
        [DisplayName("设置床位信息同步结果")]
        public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
            => SetAsync(service => service.SetSyncResultAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.BedInfo:SetSyncResult", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "bedInfo/setSyncResult", default, default, request, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// The nullable dateTime is the whole payload: it is published as the message and posted in
        /// the body slot. A null value is passed along as is, so what null means is left to the
        /// service and the consumer.
        /// </summary>
        [DisplayName("同步床位信息")]
        public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
            => SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.BedInfo:SyncUnfinished", dateTime, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "bedInfo/syncUnfinished", default, default, dateTime, default, default, "application/json", default, cancellationToken));

        /// <summary>
        /// Delete sends the key in the fourth argument of an HTTP DELETE, not in the body slot the
        /// POST writes use. It publishes the key on the ":Delete" topic.
        /// </summary>
        [DisplayName("删除床位信息")]
        public virtual Task<bool> DeleteAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default)
            => SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.BedInfo:Delete", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "bedInfo/delete", default, request, default, default, default, "application/json", default, cancellationToken));
    }
}
