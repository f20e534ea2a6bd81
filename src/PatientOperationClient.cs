/*
 * Gives patient operation records a client that does no work itself: each method builds delegates
 * and passes them to the BaseClient<IPatientOperationService> helpers. Reads pass GetAsync two
 * delegates, one calling the service interface and one sending an HTTP GET. Writes pass SetAsync
 * those two plus a third that publishes the payload to a message topic. The base class decides
 * which delegate runs, and this class keeps no state, so calls need no order.
 */
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人手术记录信息访问客户端类
/// </summary>
[Description("病人手术记录信息访问客户端类"), DisplayName("病人手术记录信息访问客户端类")]
public class PatientOperationClient : BaseClient<IPatientOperationService>, IPatientOperationClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public PatientOperationClient(IServiceProvider provider)
        : base(provider, "data")
    {
    }

    /// <summary>
    /// 获取病人手术记录信息分页列表
    /// </summary>
    [DisplayName("获取病人手术记录信息分页列表")]
    public virtual Task<IPagedList<PatientOperationItemResponse>> PageAsync(PagePatientOperationRequest request, CancellationToken cancellationToken = default)
    {
        // The paging request goes in the fourth SendAsAsync slot, with the third null, as in every
        // GET here. The HTTP delegate asks for the Response<IPagedList<...>> envelope while the
        // method returns the bare page, so the base GetAsync reconciles the two, and changing
        // either type means checking the other.
        return GetAsync(
            service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<PatientOperationItemResponse>>>(HttpMethod.Get, "patientOperation/page", null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取病人手术记录信息列表
    /// </summary>
    [DisplayName("获取病人手术记录信息列表")]
    public virtual Task<IEnumerable<PatientOperationItemResponse>> GetListAsync(ListPatientOperationRequest request, CancellationToken cancellationToken = default)
    {
        // This follows the same pattern as PageAsync with route "patientOperation/list", but the
        // envelope holds a plain IEnumerable with no paging wrapper.
        return GetAsync(
            service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<PatientOperationItemResponse>>>(HttpMethod.Get, "patientOperation/list", null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取单条病人手术记录信息对象实例
    /// </summary>
    [DisplayName("获取单条病人手术记录信息对象实例")]
    public virtual Task<PatientOperationResponse> GetAsync(KeyPatientOperationRequest request, CancellationToken cancellationToken = default)
    {
        // This method shares its name with the base GetAsync it calls, and overload resolution
        // tells them apart only by the arguments: one key request here, two delegates there.
        return GetAsync(
            service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<PatientOperationResponse>>(HttpMethod.Get, "patientOperation/get", null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置病人手术记录信息
    /// </summary>
    [DisplayName("设置病人手术记录信息")]
    public virtual Task<bool> SetAsync(SetPatientOperationRequest request, CancellationToken cancellationToken = default)
    {
        // Writes use the non-generic Rendanix.Model.Response envelope and return bool. The POST
        // payload goes in the fifth slot with the fourth null, the reverse of the GET calls. For
        // example, the action Set gives the topic "Rendanix.DataSync.PatientOperation:Set" and the
        // route "patientOperation/set".
        return SetAsync(
            service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOperation:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientOperation/set", null, null, request, cancellationToken: cancellationToken)
         );
    }

    /// <summary>
    /// 设置病人手术记录信息同步状态
    /// </summary>
    [DisplayName("设置病人手术记录信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // The topic "Rendanix.DataSync.PatientOperation:SetSyncStatus" and the route
        // "patientOperation/setSyncStatus" name the same action. Keep them in step when renaming
        // either one.
        return SetAsync(
            service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOperation:SetSyncStatus", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientOperation/setSyncStatus", null, null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置病人手术记录信息同步结果
    /// </summary>
    [DisplayName("设置病人手术记录信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // The topic and route come from the action name SetSyncResult, and the route lowercases
        // only its first letter.
        return SetAsync(
            service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOperation:SetSyncResult", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientOperation/setSyncResult", null, null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 同步病人手术记录信息
    /// </summary>
    [DisplayName("同步病人手术记录信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // A null dateTime is forwarded unchanged to the service, the publisher and the POST body,
        // because nothing here gives it a default. The message and body are the bare DateTime?
        // rather than a request object, so whatever receives them must accept that shape.
        return SetAsync(
            service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOperation:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientOperation/syncUnfinished", null, null, dateTime, cancellationToken: cancellationToken)
         );
    }

    /// <summary>
    /// 删除病人手术记录信息
    /// </summary>
    [DisplayName("删除病人手术记录信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientOperationRequest request, CancellationToken cancellationToken = default)
    {
        // The key request goes in the fourth slot with the fifth null, the arrangement the GET
        // calls use rather than the POST writes. The same key is published unchanged to the
        // ":Delete" topic.
        return SetAsync(
            service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOperation:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientOperation/delete", null, request, null, cancellationToken: cancellationToken)
        );
    }
}
