/*
 * Reads and writes frequency execution time-node records through the inherited BaseClient, which
 * the constructor sets up with the name "data". Reads give the base GetAsync two delegates: a
 * direct call to IFrequencyTimeService and an HTTP GET under the frequencyTime/ route. Writes give
 * the base SetAsync three delegates: the service call, a publish on a topic starting with
 * "Rendanix.DataSync.FrequencyTime:", and an HTTP POST or DELETE, each returning Task<bool>. The
 * class keeps no state of its own, and every method is virtual, so a subclass can replace single
 * operations.
 */
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Client
{
    /// <summary>
    /// 医嘱频次执行时间节点信息访问客户端类
    /// </summary>
    [Description("医嘱频次执行时间节点信息访问客户端类")]
    [DisplayName("医嘱频次执行时间节点信息访问客户端类")]
    public class FrequencyTimeClient : BaseClient<IFrequencyTimeService>, IFrequencyTimeClient
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrequencyTimeClient(IServiceProvider provider) : base(provider, "data")
        {
        }

        /// <summary>
        /// 获取医嘱频次执行时间节点信息分页列表
        /// </summary>
        [DisplayName("获取医嘱频次执行时间节点信息分页列表")]
        public virtual Task<IPagedList<FrequencyTimeItemResponse>> PageAsync(PageFrequencyTimeRequest request, CancellationToken cancellationToken = default)
        {
            // The paged GET sends the request in the argument ahead of the body slot and expects
            // Response<IPagedList<FrequencyTimeItemResponse>>. That wrapper's payload must match
            // the return type of this method.
            return GetAsync(service => service.PageAsync(request, cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response<IPagedList<FrequencyTimeItemResponse>>>(HttpMethod.Get, "frequencyTime/page", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 获取医嘱频次执行时间节点信息列表
        /// </summary>
        [DisplayName("获取医嘱频次执行时间节点信息列表")]
        public virtual Task<IEnumerable<FrequencyTimeItemResponse>> GetListAsync(ListFrequencyTimeRequest request, CancellationToken cancellationToken = default)
        {
            // Same as PageAsync but on the frequencyTime/list route, returning an unpaged
            // IEnumerable of item responses.
            return GetAsync(service => service.GetListAsync(request, cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response<IEnumerable<FrequencyTimeItemResponse>>>(HttpMethod.Get, "frequencyTime/list", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 获取单条医嘱频次执行时间节点信息对象实例
        /// </summary>
        [DisplayName("获取单条医嘱频次执行时间节点信息对象实例")]
        public virtual Task<FrequencyTimeResponse> GetAsync(KeyFrequencyTimeRequest request, CancellationToken cancellationToken = default)
        {
            // KeyFrequencyTimeRequest is shared with DeleteAsync, so the same key both fetches and
            // deletes a time node. The reply uses the detailed FrequencyTimeResponse rather than
            // the item type.
            return GetAsync(service => service.GetAsync(request, cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response<FrequencyTimeResponse>>(HttpMethod.Get, "frequencyTime/get", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置医嘱频次执行时间节点信息
        /// </summary>
        [DisplayName("设置医嘱频次执行时间节点信息")]
        public virtual Task<bool> SetAsync(SetFrequencyTimeRequest request, CancellationToken cancellationToken = default)
        {
            // Writes carry three paths: the local service, a publish under
            // "Rendanix.DataSync.FrequencyTime:Set", and an HTTP POST with the request as body.
            // The topic must match the subscriber exactly, and it uses the FrequencyTime prefix so
            // it does not collide with frequency-info messages.
            return SetAsync(service => service.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyTime:Set", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "frequencyTime/set", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置医嘱频次执行时间节点信息同步状态
        /// </summary>
        [DisplayName("设置医嘱频次执行时间节点信息同步状态")]
        public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
        {
            // SetSyncStatusRequest is also taken by FrequencyInfoClient. Only the FrequencyTime
            // topic and the frequencyTime/setSyncStatus route tie this call to time-node records.
            return SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyTime:SetSyncStatus", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "frequencyTime/setSyncStatus", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置医嘱频次执行时间节点信息同步结果
        /// </summary>
        [DisplayName("设置医嘱频次执行时间节点信息同步结果")]
        public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
        {
            // SyncResultRequest goes in the POST body slot. The topic suffix SetSyncResult and the
            // route name are kept in step, and both must match what the receiving side expects.
            return SetAsync(service => service.SetSyncResultAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyTime:SetSyncResult", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "frequencyTime/setSyncResult", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 同步医嘱频次执行时间节点信息
        /// </summary>
        [DisplayName("同步医嘱频次执行时间节点信息")]
        public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
        {
            // The nullable DateTime is published and posted as is. A null is forwarded to the
            // service, the subscriber and the HTTP body alike, without any default being chosen
            // here.
            return SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyTime:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "frequencyTime/syncUnfinished", null, null, dateTime, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 删除医嘱频次执行时间节点信息
        /// </summary>
        [DisplayName("删除医嘱频次执行时间节点信息")]
        public virtual Task<bool> DeleteAsync(KeyFrequencyTimeRequest request, CancellationToken cancellationToken = default)
        {
            // Although it is routed through the write helper and published under ":Delete", the
            // HTTP call uses DELETE with the key in the non-body argument, the same position the
            // reads use.
            return SetAsync(service => service.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyTime:Delete", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "frequencyTime/delete", null, request, null, null, null, "application/json", null, cancellationToken));
        }
    }
}
