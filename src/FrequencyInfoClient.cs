/*
 * Reads and writes frequency-info records by handing each call to the BaseClient it derives from,
 * which the constructor sets up with the name "data". Each read passes two delegates to the
 * inherited GetAsync: one calls IFrequencyInfoService directly, the other sends an HTTP GET under
 * the frequencyInfo/ route with a JSON content type. Each write passes three delegates to the
 * inherited SetAsync: the service call, a publish on a topic starting with
 * "Rendanix.DataSync.FrequencyInfo:", and an HTTP POST or DELETE. Every write returns Task<bool>.
 * The class holds no fields of its own and only forwards the request and cancellation token, so
 * which delegate actually runs is decided in the base class.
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
    /// 医嘱频次信息访问客户端类
    /// </summary>
    [Description("医嘱频次信息访问客户端类")]
    [DisplayName("医嘱频次信息访问客户端类")]
    public class FrequencyInfoClient : BaseClient<IFrequencyInfoService>, IFrequencyInfoClient
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrequencyInfoClient(IServiceProvider provider) : base(provider, "data")
        {
        }

        /// <summary>
        /// 获取医嘱频次信息分页列表
        /// </summary>
        [DisplayName("获取医嘱频次信息分页列表")]
        public virtual Task<IPagedList<FrequencyInfoItemResponse>> PageAsync(PageFrequencyInfoRequest request, CancellationToken cancellationToken = default)
        {
            // The HTTP reply is read as Response<IPagedList<FrequencyInfoItemResponse>>, and its
            // payload type must match this method's return type. For the GET, the request goes in
            // the argument just before the body slot that the POST writes use, and the body
            // argument stays null. Both delegates receive the same request and token.
            return GetAsync(service => service.PageAsync(request, cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response<IPagedList<FrequencyInfoItemResponse>>>(HttpMethod.Get, "frequencyInfo/page", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 获取医嘱频次信息列表
        /// </summary>
        [DisplayName("获取医嘱频次信息列表")]
        public virtual Task<IEnumerable<FrequencyInfoItemResponse>> GetListAsync(ListFrequencyInfoRequest request, CancellationToken cancellationToken = default)
        {
            // This read has the same shape as PageAsync but uses the frequencyInfo/list route and
            // expects a plain IEnumerable, with no paging wrapper. A list request that asks for
            // many records therefore comes back in one piece.
            return GetAsync(service => service.GetListAsync(request, cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response<IEnumerable<FrequencyInfoItemResponse>>>(HttpMethod.Get, "frequencyInfo/list", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 获取单条医嘱频次信息对象实例
        /// </summary>
        [DisplayName("获取单条医嘱频次信息对象实例")]
        public virtual Task<FrequencyInfoResponse> GetAsync(KeyFrequencyInfoRequest request, CancellationToken cancellationToken = default)
        {
            // It takes KeyFrequencyInfoRequest, the same key type that DeleteAsync takes, so a key
            // that fetches one record is also the key that deletes it. The reply is wrapped as
            // Response<FrequencyInfoResponse>, the detailed type rather than the list item type.
            return GetAsync(service => service.GetAsync(request, cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response<FrequencyInfoResponse>>(HttpMethod.Get, "frequencyInfo/get", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置医嘱频次信息
        /// </summary>
        [DisplayName("设置医嘱频次信息")]
        public virtual Task<bool> SetAsync(SetFrequencyInfoRequest request, CancellationToken cancellationToken = default)
        {
            // Each write passes three paths: the local service call, a publish under the topic
            // "Rendanix.DataSync.FrequencyInfo:Set", and an HTTP POST with the request in the body
            // slot. The topic string must match exactly what the subscriber listens for, so
            // renaming it silently drops messages.
            return SetAsync(service => service.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyInfo:Set", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "frequencyInfo/set", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置医嘱频次信息频次周期单位
        /// </summary>
        [DisplayName("设置医嘱频次信息频次周期单位")]
        public virtual Task<bool> SetFreqIntervalUnitAsync(SetFreqIntervalUnitRequest request, CancellationToken cancellationToken = default)
        {
            // Only this client has an interval-unit update; FrequencyTimeClient offers no
            // counterpart. The service method, the topic suffix and the route all end in
            // SetFreqIntervalUnit, so renaming one means checking the other two, because the
            // publish and the POST reach separately named endpoints.
            return SetAsync(service => service.SetFreqIntervalUnitAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyInfo:SetFreqIntervalUnit", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "frequencyInfo/setFreqIntervalUnit", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置医嘱频次信息同步状态
        /// </summary>
        [DisplayName("设置医嘱频次信息同步状态")]
        public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
        {
            // The sync-status request type is shared with other clients. The topic prefix
            // "Rendanix.DataSync.FrequencyInfo" is what routes it to frequency records, not the
            // request itself.
            return SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyInfo:SetSyncStatus", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "frequencyInfo/setSyncStatus", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置医嘱频次信息同步结果
        /// </summary>
        [DisplayName("设置医嘱频次信息同步结果")]
        public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
        {
            // SyncResultRequest is also taken by FrequencyTimeClient. Here it is sent under the
            // FrequencyInfo topic and the frequencyInfo/setSyncResult route, with the request in
            // the POST body slot.
            return SetAsync(service => service.SetSyncResultAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyInfo:SetSyncResult", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "frequencyInfo/setSyncResult", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 同步医嘱频次信息
        /// </summary>
        [DisplayName("同步医嘱频次信息")]
        public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
        {
            // The payload is the nullable DateTime itself rather than a request object, both as
            // the published message and as the POST body. A null value is passed unchanged to all
            // three paths, so the service or the subscriber decides what null means.
            return SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyInfo:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "frequencyInfo/syncUnfinished", null, null, dateTime, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 删除医嘱频次信息
        /// </summary>
        [DisplayName("删除医嘱频次信息")]
        public virtual Task<bool> DeleteAsync(KeyFrequencyInfoRequest request, CancellationToken cancellationToken = default)
        {
            // Delete still goes through SetAsync, so it is published under ":Delete" like the
            // other writes. Its HTTP call, however, uses DELETE and puts the key in the same
            // argument position as the reads, leaving the body null.
            return SetAsync(service => service.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("Rendanix.DataSync.FrequencyInfo:Delete", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "frequencyInfo/delete", null, request, null, null, null, "application/json", null, cancellationToken));
        }
    }
}
