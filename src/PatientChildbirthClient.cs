/*
 * Exposes read and write operations on patient childbirth records by handing delegates to the
 * BaseClient<IPatientChildbirthService> base, which is built from the service provider and the
 * fixed name "data". Each read passes two alternatives: a call on the injected
 * IPatientChildbirthService and an HTTP GET to a "patientChildbirth/..." route. Each write passes
 * three: the service call, a CAP publish to a "Rendanix.DataSync.PatientChildbirth:<operation>"
 * topic, and an HTTP request. Within one operation, the same argument object goes unchanged into
 * every alternative, so the service, any subscriber and the endpoint all receive identical input.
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

/// <summary>
/// 病人分娩信息访问客户端类
/// </summary>
[Description("病人分娩信息访问客户端类")]
[DisplayName("病人分娩信息访问客户端类")]
public class PatientChildbirthClient : BaseClient<IPatientChildbirthService>, IPatientChildbirthClient, ITransient
{
    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="provider"></param>
    public PatientChildbirthClient(IServiceProvider provider) : base(provider, "data") { }

    /// <summary>
    /// 获取病人分娩信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人分娩信息分页列表")]
    public virtual Task<IPagedList<PatientChildbirthItemResponse>> PageAsync(PagePatientChildbirthRequest request, CancellationToken cancellationToken = default)
    {
        // The HTTP alternative is typed as Response<IPagedList<PatientChildbirthItemResponse>>
        // while the method returns the bare IPagedList, so removing the envelope is left to the
        // base GetAsync. The paging request goes through the request argument, not body, as in
        // every GET in this class.
        return GetAsync(service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<PatientChildbirthItemResponse>>>(HttpMethod.Get, "patientChildbirth/page", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取病人分娩信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人分娩信息列表")]
    public virtual Task<IEnumerable<PatientChildbirthItemResponse>> GetListAsync(ListPatientChildbirthRequest request, CancellationToken cancellationToken = default)
    {
        // Differs from PageAsync only in the request type, the "list" route segment and the
        // unpaged IEnumerable result; the envelope handling is the same.
        return GetAsync(service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<PatientChildbirthItemResponse>>>(HttpMethod.Get, "patientChildbirth/list", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条病人分娩信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条病人分娩信息对象实例")]
    public virtual Task<PatientChildbirthResponse> GetAsync(KeyPatientChildbirthRequest request, CancellationToken cancellationToken = default)
    {
        // Single-record lookup keyed by KeyPatientChildbirthRequest, the same key type DeleteAsync
        // takes, so a record fetched here is addressed by the same key when it is deleted.
        return GetAsync(service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<PatientChildbirthResponse>>(HttpMethod.Get, "patientChildbirth/get", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人分娩信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人分娩信息")]
    public virtual Task<bool> SetAsync(SetPatientChildbirthRequest request, CancellationToken cancellationToken = default)
    {
        // The topic "Rendanix.DataSync.PatientChildbirth:Set" must match the subscriber's name
        // exactly, and the published payload is the same request object that is sent as the POST
        // body.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientChildbirth:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientChildbirth/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人分娩信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人分娩信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // SetSyncStatusRequest is not specific to childbirth: PatientCheckoutDetailClient sends
        // the same type, so changing its shape affects both clients' topics and routes at once.
        return SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientChildbirth:SetSyncStatus", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientChildbirth/setSyncStatus", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人分娩信息同步结果
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人分娩信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // As with SetSyncStatusAsync, the request type is shared with PatientCheckoutDetailClient.
        // Only the topic prefix and the route segment tell the two entities apart, so both strings
        // must change together.
        return SetAsync(service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientChildbirth:SetSyncResult", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientChildbirth/setSyncResult", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步病人分娩信息
    /// </summary>
    /// <param name="dateTime"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("同步病人分娩信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // The nullable dateTime itself, not a request object, is the CAP payload and the POST
        // body. A null value is passed unchanged to the service, the publisher and the endpoint
        // alike.
        return SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientChildbirth:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientChildbirth/syncUnfinished", body: dateTime, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除病人分娩信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除病人分娩信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientChildbirthRequest request, CancellationToken cancellationToken = default)
    {
        // Unlike the other writes, the HTTP alternative uses the DELETE verb. It sends the key
        // through the request argument rather than as a body, the same way the GET routes send
        // their requests.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientChildbirth:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientChildbirth/delete", request: request, cancellationToken: cancellationToken));
    }
}
