/*
 * Gives callers read and write access to patient blood-bag scheduling records through a client
 * that inherits from BaseClient over IPatientBloodBagInfoService, built with the service provider
 * and the name "data". Each read hands the inherited GetAsync two delegates: an in-process call on
 * the service interface, and an HTTP GET under "patientBloodBagInfo/" that reads a Response<T>
 * envelope. Each write hands the inherited SetAsync three delegates, adding a publish of the same
 * payload under a "Rendanix.DataSync.PatientBloodBagInfo:" topic. The class keeps no state of its
 * own, and ITransient marks it for Furion's transient registration.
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
/// 病人血袋排台信息访问客户端类
/// </summary>
[DisplayName("病人血袋排台信息访问客户端类")]
[Description("病人血袋排台信息访问客户端类")]
public class PatientBloodBagInfoClient(IServiceProvider provider) : BaseClient<IPatientBloodBagInfoService>(provider, "data"), IPatientBloodBagInfoClient, ITransient
{
    /// <summary>
    /// 获取病人血袋排台信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人血袋排台信息分页列表")]
    public virtual Task<IPagedList<PatientBloodBagInfoItemResponse>> PageAsync(PagePatientBloodBagInfoRequest request, CancellationToken cancellationToken = default)
    {
        // The HTTP delegate deserializes into Response<IPagedList<...>>, but the method returns
        // the bare paged list, so the inherited GetAsync produces the result. The request travels
        // as request data rather than a body, to suit the GET verb.
        return GetAsync(
            service => service.PageAsync(request, cancellationToken),
            baseUri => this.SendAsAsync<Response<IPagedList<PatientBloodBagInfoItemResponse>>>(HttpMethod.Get, "patientBloodBagInfo/page", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取病人血袋排台信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人血袋排台信息列表")]
    public virtual Task<IEnumerable<PatientBloodBagInfoItemResponse>> GetListAsync(ListPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default)
    {
        // This works like PageAsync but for an unpaged sequence: the service returns the
        // IEnumerable directly, while the "list" route yields it wrapped in a Response envelope.
        return GetAsync(
            service => service.GetListAsync(request, cancellationToken),
            baseUri => this.SendAsAsync<Response<IEnumerable<PatientBloodBagInfoItemResponse>>>(HttpMethod.Get, "patientBloodBagInfo/list", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条病人血袋排台信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条病人血袋排台信息对象实例")]
    public virtual Task<PatientBloodBagInfoResponse> GetAsync(KeyPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default)
    {
        // The call inside has two lambda arguments, so it binds to the inherited GetAsync and does
        // not recurse into this key-request overload.
        return GetAsync(
            service => service.GetAsync(request, cancellationToken),
            baseUri => this.SendAsAsync<Response<PatientBloodBagInfoResponse>>(HttpMethod.Get, "patientBloodBagInfo/get", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人血袋排台信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息")]
    public virtual Task<bool> SetAsync(SetPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default)
    {
        // The same request object is the payload for all three routes, so it must be fully
        // populated before the call. The HTTP reply is read as the non-generic
        // Rendanix.Model.Response, and the returned bool comes from the inherited SetAsync.
        return SetAsync(
            service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBloodBagInfo:Set", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientBloodBagInfo/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人血袋排台信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // The topic suffix and the path segment both follow the method name minus "Async", with
        // the path in camel case: here ":SetSyncStatus" and "setSyncStatus".
        return SetAsync(
            service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBloodBagInfo:SetSyncStatus", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientBloodBagInfo/setSyncStatus", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人血袋排台信息血液种类
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息血液种类")]
    public virtual Task<bool> SetBloodKindAsync(SetBloodKindRequest request, CancellationToken cancellationToken = default)
    {
        // Applying that rule to SetBloodKindAsync gives the topic ":SetBloodKind" and the path
        // "patientBloodBagInfo/setBloodKind".
        return SetAsync(
            service => service.SetBloodKindAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBloodBagInfo:SetBloodKind", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientBloodBagInfo/setBloodKind", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人血袋排台信息血型
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息血型")]
    public virtual Task<bool> SetBloodTypeAsync(SetBloodTypeRequest request, CancellationToken cancellationToken = default)
    {
        // This differs from SetBloodKindAsync only in its request type, topic suffix and path
        // segment.
        return SetAsync(
            service => service.SetBloodTypeAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBloodBagInfo:SetBloodType", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientBloodBagInfo/setBloodType", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人血袋排台信息输血途径
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息输血途径")]
    public virtual Task<bool> SetBloodWayAsync(SetBloodWayRequest request, CancellationToken cancellationToken = default)
    {
        // This is the same three-route shape, for the transfusion route.
        return SetAsync(
            service => service.SetBloodWayAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBloodBagInfo:SetBloodWay", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientBloodBagInfo/setBloodWay", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人血袋排台信息同步结果
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人血袋排台信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // The service is cast to ISyncService before SetSyncResultAsync is called on it. If the
        // resolved service does not implement that interface, the cast throws InvalidCastException
        // when this delegate runs, not when the client is constructed.
        return SetAsync(
            service => ((ISyncService)service).SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBloodBagInfo:SetSyncResult", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientBloodBagInfo/setSyncResult", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步病人血袋排台信息
    /// </summary>
    /// <param name="dateTime"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("同步病人血袋排台信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // The payload here is a nullable DateTime instead of a request object, and a null value
        // goes unchanged to the service, the publish call and the POST body. The same ISyncService
        // cast applies as in SetSyncResultAsync.
        return SetAsync(
            service => ((ISyncService)service).SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBloodBagInfo:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientBloodBagInfo/syncUnfinished", body: dateTime, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除病人血袋排台信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除病人血袋排台信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientBloodBagInfoRequest request, CancellationToken cancellationToken = default)
    {
        // Delete goes through the write path, so it also publishes a ":Delete" message. Its HTTP
        // route uses the DELETE verb and sends the key as request data, as GetAsync does.
        return SetAsync(
            service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBloodBagInfo:Delete", request, cancellationToken: cancellationToken),
            baseUri => this.SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientBloodBagInfo/delete", request: request, cancellationToken: cancellationToken));
    }
}
