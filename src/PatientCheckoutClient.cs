/*
 * Gives callers read and write access to patient laboratory test records through a client that
 * inherits from BaseClient over IPatientCheckoutService, with the provider and the name "data".
 * Reads pass the inherited GetAsync an in-process service call and an HTTP GET delegate that reads
 * a Response<T> envelope. Writes pass the inherited SetAsync a service call, a topic publish and
 * an HTTP request delegate. The payload is the caller's argument, passed unchanged to every route,
 * and the class holds no state of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using Furion.DependencyInjection;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人检验信息访问客户端类
/// </summary>
[DisplayName("病人检验信息访问客户端类")]
[Description("病人检验信息访问客户端类")]
public class PatientCheckoutClient(IServiceProvider provider) : BaseClient<IPatientCheckoutService>(provider, "data"), IPatientCheckoutClient, ITransient
{
    /// <summary>
    /// 获取病人检验信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人检验信息分页列表")]
    public virtual Task<IPagedList<PatientCheckoutItemResponse>> PageAsync(PagePatientCheckoutRequest request, CancellationToken cancellationToken = default)
    {
        // The checkout client repeats the blood-bag client's layout with its own "patientCheckout"
        // path prefix and "Rendanix.DataSync.PatientCheckout" topic prefix. The page request is
        // sent as query parameters on the HTTP route.
        return GetAsync(
            service => service.PageAsync(request, cancellationToken),
            baseUri => this.SendAsAsync<Response<IPagedList<PatientCheckoutItemResponse>>>(HttpMethod.Get, "patientCheckout/page", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取病人检验信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人检验信息列表")]
    public virtual Task<IEnumerable<PatientCheckoutItemResponse>> GetListAsync(ListPatientCheckoutRequest request, CancellationToken cancellationToken = default)
    {
        // The service returns the sequence directly, while the HTTP delegate expects it inside
        // Response<IEnumerable<...>>, leaving the unwrapping to the inherited GetAsync.
        return GetAsync(
            service => service.GetListAsync(request, cancellationToken),
            baseUri => this.SendAsAsync<Response<IEnumerable<PatientCheckoutItemResponse>>>(HttpMethod.Get, "patientCheckout/list", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条病人检验信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条病人检验信息对象实例")]
    public virtual Task<PatientCheckoutResponse> GetAsync(KeyPatientCheckoutRequest request, CancellationToken cancellationToken = default)
    {
        // Both arguments are lambdas, so this call binds to the inherited GetAsync and not back to
        // this KeyPatientCheckoutRequest overload.
        return GetAsync(
            service => service.GetAsync(request, cancellationToken),
            baseUri => this.SendAsAsync<Response<PatientCheckoutResponse>>(HttpMethod.Get, "patientCheckout/get", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人检验信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人检验信息")]
    public virtual Task<bool> SetAsync(SetPatientCheckoutRequest request, CancellationToken cancellationToken = default)
    {
        // Three routes: service call, CAP topic "Rendanix.DataSync.PatientCheckout:Set", and an
        // HTTP POST body. The topic string must match the subscriber exactly.
        return SetAsync(
            service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckout:Set", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckout/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人检验信息检查报告文件数据方式
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人检验信息检查报告文件数据方式")]
    public virtual Task<bool> SetReportFileTypeAsync(SetReportFileTypeRequest request, CancellationToken cancellationToken = default)
    {
        // This operation exists only on this client and sets how the report file data is supplied.
        // It follows the naming rule, with the topic suffix ":SetReportFileType" and the path
        // "patientCheckout/setReportFileType", both taken from the method name minus "Async".
        return SetAsync(
            service => service.SetReportFileTypeAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckout:SetReportFileType", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckout/setReportFileType", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人检验信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人检验信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // This is the same three-route shape as SetAsync, with SetSyncStatusRequest as the payload
        // for the service, the publish and the POST body.
        return SetAsync(
            service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckout:SetSyncStatus", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckout/setSyncStatus", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人检验信息同步结果
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人检验信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // The service is cast to ISyncService, so an IPatientCheckoutService implementation that
        // lacks that interface throws InvalidCastException once this delegate is invoked.
        return SetAsync(
            service => ((ISyncService)service).SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckout:SetSyncResult", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckout/setSyncResult", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步病人检验信息
    /// </summary>
    /// <param name="dateTime"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("同步病人检验信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // The nullable DateTime is the payload for every route, so a null value reaches the
        // service, the message and the POST body as null. The same ISyncService cast applies.
        return SetAsync(
            service => ((ISyncService)service).SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckout:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckout/syncUnfinished", body: dateTime, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除病人检验信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除病人检验信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientCheckoutRequest request, CancellationToken cancellationToken = default)
    {
        // Deletion takes the write path and publishes ":Delete", but its HTTP route uses the
        // DELETE verb with the key as request data rather than a body.
        return SetAsync(
            service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckout:Delete", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientCheckout/delete", request: request, cancellationToken: cancellationToken));
    }
}
