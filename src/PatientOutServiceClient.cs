/*
 * Gives outpatient records the same client shape, built from IPatientOutServiceService calls,
 * publishes to "Rendanix.DataSync.PatientOutService:" topics and HTTP routes under
 * "patientOutService/". Reads hand two delegates to the base GetAsync, and writes hand three to
 * the base SetAsync, adding the publish. The base class picks what runs. No fields are kept here,
 * so calls can come in any order, and each delegate holds only the request or date and the
 * cancellation token captured at call time.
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
/// 病人门诊信息访问客户端类
/// </summary>
[Description("病人门诊信息访问客户端类"), DisplayName("病人门诊信息访问客户端类")]
public class PatientOutServiceClient : BaseClient<IPatientOutServiceService>, IPatientOutServiceClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public PatientOutServiceClient(IServiceProvider provider)
        : base(provider, "data")
    {
    }

    /// <summary>
    /// 获取病人门诊信息分页列表
    /// </summary>
    [DisplayName("获取病人门诊信息分页列表")]
    public virtual Task<IPagedList<PatientOutServiceItemResponse>> PageAsync(PagePatientOutServiceRequest request, CancellationToken cancellationToken = default)
    {
        // The paging request rides in the fourth SendAsAsync slot with the third null. The
        // service's PageAsync and the GET route "patientOutService/page" are handed over for the
        // same call, so they must return equivalent pages.
        return GetAsync(
            service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<PatientOutServiceItemResponse>>>(HttpMethod.Get, "patientOutService/page", null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取病人门诊信息列表
    /// </summary>
    [DisplayName("获取病人门诊信息列表")]
    public virtual Task<IEnumerable<PatientOutServiceItemResponse>> GetListAsync(ListPatientOutServiceRequest request, CancellationToken cancellationToken = default)
    {
        // PatientOutServiceItemResponse is shared with PageAsync, so one item shape serves both
        // list reads. The envelope here is Response<IEnumerable<...>> rather than a paged list.
        return GetAsync(
            service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<PatientOutServiceItemResponse>>>(HttpMethod.Get, "patientOutService/list", null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取单条病人门诊信息对象实例
    /// </summary>
    [DisplayName("获取单条病人门诊信息对象实例")]
    public virtual Task<PatientOutServiceResponse> GetAsync(KeyPatientOutServiceRequest request, CancellationToken cancellationToken = default)
    {
        // A single record comes back as the full PatientOutServiceResponse, not the item type of
        // the list reads. It is looked up with the same KeyPatientOutServiceRequest that
        // DeleteAsync sends.
        return GetAsync(
            service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<PatientOutServiceResponse>>(HttpMethod.Get, "patientOutService/get", null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置病人门诊信息
    /// </summary>
    [DisplayName("设置病人门诊信息")]
    public virtual Task<bool> SetAsync(SetPatientOutServiceRequest request, CancellationToken cancellationToken = default)
    {
        // The topic "Rendanix.DataSync.PatientOutService:Set" must match its subscriber exactly.
        // The body goes in the POST body slot, the same slot as every other outpatient write.
        return SetAsync(
            service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOutService:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientOutService/set", null, null, request, cancellationToken: cancellationToken)
         );
    }

    /// <summary>
    /// 设置病人门诊信息贫困户类别
    /// </summary>
    [DisplayName("设置病人门诊信息贫困户类别")]
    public virtual Task<bool> SetPatientTypeAsync(SetPatientTypeRequest request, CancellationToken cancellationToken = default)
    {
        // This is the one write this client has that the operation client lacks. Its topic suffix
        // ":SetPatientType" and its route "patientOutService/setPatientType" both derive from the
        // action name. Like the other POSTs, it leaves the fourth slot null and sends the request
        // in the fifth.
        return SetAsync(
            service => service.SetPatientTypeAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOutService:SetPatientType", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientOutService/setPatientType", null, null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置病人门诊信息同步状态
    /// </summary>
    [DisplayName("设置病人门诊信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // SetSyncStatusRequest here, and SyncResultRequest below, are the same types the operation
        // client sends, so a change to either type reaches both clients. Only the topic and route
        // prefixes differ between them.
        return SetAsync(
            service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOutService:SetSyncStatus", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientOutService/setSyncStatus", null, null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置病人门诊信息同步结果
    /// </summary>
    [DisplayName("设置病人门诊信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // As a worked example, the action SetSyncResult gives the topic
        // "Rendanix.DataSync.PatientOutService:SetSyncResult" and the route
        // "patientOutService/setSyncResult". The route keeps the action name but lowercases its
        // first letter.
        return SetAsync(
            service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOutService:SetSyncResult", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientOutService/setSyncResult", null, null, request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 同步病人门诊信息
    /// </summary>
    [DisplayName("同步病人门诊信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // The bare DateTime? is the payload on all three paths, so a null passes through as null.
        // The POST still uses the fifth slot, sending that value where the other writes send a
        // request object.
        return SetAsync(
            service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOutService:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientOutService/syncUnfinished", null, null, dateTime, cancellationToken: cancellationToken)
         );
    }

    /// <summary>
    /// 删除病人门诊信息
    /// </summary>
    [DisplayName("删除病人门诊信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientOutServiceRequest request, CancellationToken cancellationToken = default)
    {
        // This is the only write in this client built with HttpMethod.Delete. It passes the key in
        // the fourth slot with the fifth null, matching the GET calls rather than the POST writes.
        // The same key goes unchanged to the ":Delete" topic.
        return SetAsync(
            service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientOutService:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientOutService/delete", null, request, null, cancellationToken: cancellationToken)
        );
    }
}
