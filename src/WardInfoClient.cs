/*
 * Routes ward-record operations through helpers inherited from BaseClient, with the constructor
 * handing the base the service provider and "data". The three reads pass GetAsync two delegates, a
 * direct IWardInfoService call and an HTTP GET against a wardInfo route whose reply is wrapped in
 * Response<T>. The five writes pass SetAsync three delegates: the service call, a publish under a
 * "Rendanix.DataSync.WardInfo:" event name, and an HTTP request. Four of those requests are POSTs
 * and the delete is a DELETE. Every write resolves to Task<bool>, and the client keeps no state of
 * its own.
 */
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;
using Microsoft.Extensions.Primitives;
using Rendanix.Model;
using Furion.DataValidation;
using Rendanix.DataSync;

namespace Rendanix.DataSync.Client
{
    /// <summary>
    /// 病房信息访问客户端类
    /// </summary>
    [DisplayName("病房信息访问客户端类")]
    [Description("病房信息访问客户端类")]
    public class WardInfoClient : Rendanix.Service.BaseClient<IWardInfoService>, IWardInfoClient
    {
        /// <summary>
        /// 服务提供商
        /// </summary>
        /// <param name="provider"></param>
        public WardInfoClient(IServiceProvider provider) : base(provider, "data")
        {

        }

        /// <summary>
        /// 获取病房信息分页列表<br />
        /// </summary>
        /// <param name="request">获取病房信息分页列表</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("获取病房信息分页列表")]
        public virtual Task<IPagedList<WardInfoItemResponse>> PageAsync(PageWardInfoRequest request, CancellationToken cancellationToken = default)
        {
            // Reads put the request in the request argument of a GET rather than in the body. The
            // HTTP delegate is typed Response<IPagedList<...>>, while GetAsync's type argument is
            // the unwrapped paged list the caller receives.
            return GetAsync<IPagedList<WardInfoItemResponse>>(service => service.PageAsync(request, cancellationToken),
                baseUri => SendAsAsync<Response<IPagedList<WardInfoItemResponse>>>(HttpMethod.Get, "wardInfo/page", request: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取病房信息列表<br />
        /// </summary>
        /// <param name="request">获取病房信息列表</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("获取病房信息列表")]
        public virtual Task<IEnumerable<WardInfoItemResponse>> GetListAsync(ListWardInfoRequest request, CancellationToken cancellationToken = default)
        {
            // This follows the same pattern as the paged read but targets "wardInfo/list" and
            // yields IEnumerable. The envelope type on the HTTP path and the unwrapped type here
            // must name the same item type.
            return GetAsync<IEnumerable<WardInfoItemResponse>>(service => service.GetListAsync(request, cancellationToken),
                baseUri => SendAsAsync<Response<IEnumerable<WardInfoItemResponse>>>(HttpMethod.Get, "wardInfo/list", request: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取单条病房信息对象实例<br />
        /// </summary>
        /// <param name="request">获取病房信息</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("获取单条病房信息对象实例")]
        public virtual Task<WardInfoResponse> GetAsync(KeyWardInfoRequest request, CancellationToken cancellationToken = default)
        {
            // The explicit type argument and two delegate arguments bind this call to the
            // inherited GetAsync<T> helper. They do not bind it to this overload, which takes a
            // KeyWardInfoRequest, so the call does not recurse.
            return GetAsync<WardInfoResponse>(service => service.GetAsync(request, cancellationToken),
                baseUri => SendAsAsync<Response<WardInfoResponse>>(HttpMethod.Get, "wardInfo/get", request: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置病房信息<br />
        /// </summary>
        /// <param name="request">病房信息</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置病房信息")]
        public virtual Task<bool> SetAsync(SetWardInfoRequest request, CancellationToken cancellationToken = default)
        {
            // The event name "Rendanix.DataSync.WardInfo:Set" and the "wardInfo/set" route must
            // match the subscriber and the endpoint. The payload is posted as the body.
            return SetAsync(service => service.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Request.SetWardInfoRequest>("Rendanix.DataSync.WardInfo:Set", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "wardInfo/set", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置病房信息同步状态<br />
        /// </summary>
        /// <param name="request">病房信息</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置病房信息同步状态")]
        public virtual Task<bool> SetSyncStatusAsync(Rendanix.Model.Request.SetSyncStatusRequest request, CancellationToken cancellationToken = default)
        {
            // This setter calls SetSyncStatusAsync straight on IWardInfoService with no cast,
            // unlike the sync-result and sync-unfinished calls below. The shared request type
            // alone cannot tell it apart, so its event name and route must stay distinct.
            return SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Rendanix.Model.Request.SetSyncStatusRequest>("Rendanix.DataSync.WardInfo:SetSyncStatus", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "wardInfo/setSyncStatus", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置病房信息同步结果<br />
        /// </summary>
        /// <param name="request">病房信息</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置病房信息同步结果")]
        public virtual Task<bool> SetSyncResultAsync(Model.Request.SyncResultRequest request, CancellationToken cancellationToken = default)
        {
            // The short Model prefix is resolved by searching outward from
            // Rendanix.DataSync.Client, so a Model namespace declared closer in would change which
            // type binds. The explicit cast throws InvalidCastException on the service path if the
            // resolved service does not implement ISyncService.
            return SetAsync(service => ((ISyncService)service).SetSyncResultAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Model.Request.SyncResultRequest>("Rendanix.DataSync.WardInfo:SetSyncResult", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "wardInfo/setSyncResult", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 同步病房信息<br />
        /// </summary>
        /// <param name="dateTime">同步时间</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("同步病房信息")]
        public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
        {
            // A null cutoff reaches the service, the event and the POST body unchanged.
            // Subscribers to this event must therefore accept DateTime? directly rather than a
            // request object.
            return SetAsync(service => ((ISyncService)service).SyncUnfinishedAsync(dateTime, cancellationToken),
                publisher => publisher.PublishAsync<DateTime?>("Rendanix.DataSync.WardInfo:SyncUnfinished", dateTime,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "wardInfo/syncUnfinished", body: dateTime, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 删除病房信息<br />
        /// </summary>
        /// <param name="request">病房信息主键</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("删除病房信息")]
        public virtual Task<bool> DeleteAsync(KeyWardInfoRequest request, CancellationToken cancellationToken = default)
        {
            // The delete sends the key as request data with HttpMethod.Delete instead of the
            // body, and publishes the key type itself as the event payload.
            return SetAsync(service => service.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<KeyWardInfoRequest>("Rendanix.DataSync.WardInfo:Delete", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "wardInfo/delete", request: request, cancellationToken: cancellationToken));
        }
    }
}
