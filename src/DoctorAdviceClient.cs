/*
 * Routes patient medical-order reads and writes to the base client, handing it one delegate for
 * each way an operation can be carried out. Reads pass two delegates to the inherited GetAsync: a
 * direct call on the service interface with the same arguments, and a typed HTTP request to a
 * "doctorAdvice/..." route. Writes pass three delegates to the inherited SetAsync: the service
 * call, a publish of the same payload under a topic name, and an HTTP request. The base class
 * decides which delegate runs, so each method here must keep its forms equivalent in arguments and
 * meaning.
 */
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using DotNetCore.CAP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Client;
using Response = Rendanix.Model.Response;

/// <summary>
/// 病人医嘱信息访问客户端类
/// </summary>
[DisplayName("病人医嘱信息访问客户端类")]
[Description("病人医嘱信息访问客户端类")]
public class DoctorAdviceClient : BaseClient<IDoctorAdviceService>, IDoctorAdviceClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public DoctorAdviceClient(IServiceProvider provider) : base(provider, "data")
    {
    }

    #region 查询

    /// <summary>
    /// 获取病人医嘱信息分页列表
    /// </summary>
    [DisplayName("获取病人医嘱信息分页列表")]
    public virtual Task<IPagedList<DoctorAdviceItemResponse>> PageAsync(PageDoctorAdviceRequest request, CancellationToken cancellationToken = default)
    {
        // The page filter is sent as request parameters of a GET, not as a body. The HTTP delegate
        // is typed as a Response wrapper around the page, while the service delegate yields the
        // page itself.
        return GetAsync(
            service => service.PageAsync(request, cancellationToken)
            , baseUri => SendAsAsync<Response<IPagedList<DoctorAdviceItemResponse>>>(HttpMethod.Get, "doctorAdvice/page", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取病人医嘱信息列表
    /// </summary>
    [DisplayName("获取病人医嘱信息列表")]
    public virtual Task<IEnumerable<DoctorAdviceItemResponse>> GetListAsync(ListDoctorAdviceRequest request, CancellationToken cancellationToken = default)
    {
        // Same pattern as paging, but against "doctorAdvice/list", so the whole filtered sequence
        // comes back. The route string and generic type must match the server endpoint, or the
        // reply will not deserialize into this shape.
        return GetAsync(
            service => service.GetListAsync(request, cancellationToken)
            , baseUri => SendAsAsync<Response<IEnumerable<DoctorAdviceItemResponse>>>(HttpMethod.Get, "doctorAdvice/list", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取单条病人医嘱信息对象实例
    /// </summary>
    [DisplayName("获取单条病人医嘱信息对象实例")]
    public virtual Task<DoctorAdviceResponse> GetAsync(KeyDoctorAdviceRequest request, CancellationToken cancellationToken = default)
    {
        // Because the arguments are lambdas, this call binds to the base class's delegate-taking
        // GetAsync rather than recursing into this key-lookup overload of the same name.
        return GetAsync(
            service => service.GetAsync(request, cancellationToken)
            , baseUri => SendAsAsync<Response<DoctorAdviceResponse>>(HttpMethod.Get, "doctorAdvice/get", request: request, cancellationToken: cancellationToken)
        );
    }
    #endregion

    #region 操作

    /// <summary>
    /// 设置病人医嘱信息
    /// </summary>
    [DisplayName("设置病人医嘱信息")]
    public virtual Task<bool> SetAsync(SetDoctorAdviceRequest request, CancellationToken cancellationToken = default)
    {
        // Writes send the request as a POST body, unlike reads. The topic string is the name
        // message subscribers bind to, so changing it silently cuts off any consumer listening
        // under the old name.
        return SetAsync(
           service => service.SetAsync(request, cancellationToken)
           , publisher => publisher.PublishAsync("Rendanix.DataSync.DoctorAdvice:Set", request, cancellationToken: cancellationToken)
           , baseUri => SendAsAsync<Response>(HttpMethod.Post, "doctorAdvice/set", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置病人医嘱信息医嘱周期类别
    /// </summary>
    [DisplayName("设置病人医嘱信息医嘱周期类别")]
    public virtual Task<bool> SetAdvicePeriodTypeAsync(SetAdvicePeriodTypeRequest request, CancellationToken cancellationToken = default)
    {
        // Each write operation has its own topic suffix and route; keep both in step with the
        // service method when adding or renaming one.
        return SetAsync(
            service => service.SetAdvicePeriodTypeAsync(request, cancellationToken)
            , publisher => publisher.PublishAsync("Rendanix.DataSync.DoctorAdvice:SetAdvicePeriodType", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Response>(HttpMethod.Post, "doctorAdvice/setAdvicePeriodType", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置病人医嘱信息同步状态
    /// </summary>
    [DisplayName("设置病人医嘱信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // Same three-way write pattern, with sync status as the payload.
        return SetAsync(
            service => service.SetSyncStatusAsync(request, cancellationToken)
            , publisher => publisher.PublishAsync("Rendanix.DataSync.DoctorAdvice:SetSyncStatus", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Response>(HttpMethod.Post, "doctorAdvice/setSyncStatus", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置病人医嘱信息同步结果
    /// </summary>
    [DisplayName("设置病人医嘱信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // Payload type is SyncResultRequest, sent unchanged over all three paths.
        return SetAsync(
            service => service.SetSyncResultAsync(request, cancellationToken)
            , publisher => publisher.PublishAsync("Rendanix.DataSync.DoctorAdvice:SetSyncResult", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Response>(HttpMethod.Post, "doctorAdvice/setSyncResult", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 同步病人医嘱信息
    /// </summary>
    [DisplayName("同步病人医嘱信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // The only argument is a nullable DateTime, used as both the published message content and
        // the POST body, so a null value is passed along rather than rejected here.
        return SetAsync(
            service => service.SyncUnfinishedAsync(dateTime, cancellationToken)
            , publisher => publisher.PublishAsync("Rendanix.DataSync.DoctorAdvice:SyncUnfinished", dateTime, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Response>(HttpMethod.Post, "doctorAdvice/syncUnfinished", body: dateTime, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 删除病人医嘱信息
    /// </summary>
    [DisplayName("删除病人医嘱信息")]
    public virtual Task<bool> DeleteAsync(KeyDoctorAdviceRequest request, CancellationToken cancellationToken = default)
    {
        // Delete uses HTTP DELETE and sends the key as request parameters, like the reads rather
        // than the other writes; the published message still carries the whole key request.
        return SetAsync(
            service => service.DeleteAsync(request, cancellationToken)
            , publisher => publisher.PublishAsync("Rendanix.DataSync.DoctorAdvice:Delete", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Response>(HttpMethod.Delete, "doctorAdvice/delete", request: request, cancellationToken: cancellationToken)
        );
    }
    #endregion
}
