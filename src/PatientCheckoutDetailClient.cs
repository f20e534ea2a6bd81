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
/// 病人检验明细信息访问客户端类
/// </summary>
[Description("病人检验明细信息访问客户端类")]
[DisplayName("病人检验明细信息访问客户端类")]
public class PatientCheckoutDetailClient : BaseClient<IPatientCheckoutDetailService>, IPatientCheckoutDetailClient, ITransient
{
    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="provider"></param>
    public PatientCheckoutDetailClient(IServiceProvider provider) : base(provider, "data") { }

    /// <summary>
    /// 获取病人检验明细信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人检验明细信息分页列表")]
    public virtual Task<IPagedList<PatientCheckoutDetailItemResponse>> PageAsync(PagePatientCheckoutDetailRequest request, CancellationToken cancellationToken = default)
    {
        // Reads pass only a local-service delegate and an HTTP delegate, with no publisher
        // delegate, so a read is never sent as a bus event. The HTTP path sends the request as
        // query-string parameters, so its fields must be query-bindable.
        return GetAsync(service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<PatientCheckoutDetailItemResponse>>>(HttpMethod.Get, "patientCheckoutDetail/page", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取病人检验明细信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取病人检验明细信息列表")]
    public virtual Task<IEnumerable<PatientCheckoutDetailItemResponse>> GetListAsync(ListPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default)
    {
        // The HTTP reply is deserialized as the Response wrapper around the sequence. The route
        // "patientCheckoutDetail/list" must match the server route exactly, including casing where
        // the server is case-sensitive.
        return GetAsync(service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<PatientCheckoutDetailItemResponse>>>(HttpMethod.Get, "patientCheckoutDetail/list", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条病人检验明细信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条病人检验明细信息对象实例")]
    public virtual Task<PatientCheckoutDetailResponse> GetAsync(KeyPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default)
    {
        // GetAsync here resolves to the base overload that takes delegates, not to this method,
        // because the argument types differ. Renaming or retyping either overload could turn this
        // into infinite recursion.
        return GetAsync(service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<PatientCheckoutDetailResponse>>(HttpMethod.Get, "patientCheckoutDetail/get", request: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人检验明细信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人检验明细信息")]
    public virtual Task<bool> SetAsync(SetPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default)
    {
        // Writes pass three delegates: local service, CAP publish and HTTP POST. The topic string
        // "Rendanix.DataSync.PatientCheckoutDetail:Set" is the contract with subscribers, so
        // changing it silently stops delivery to any handler still bound to the old name.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckoutDetail:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckoutDetail/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人检验明细信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人检验明细信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // The HTTP reply is read as the non-generic Rendanix.Model.Response, which carries no
        // payload. The bool result comes from the base SetAsync, not from a returned entity.
        return SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckoutDetail:SetSyncStatus", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckoutDetail/setSyncStatus", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人检验明细信息高低标识
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人检验明细信息高低标识")]
    public virtual Task<bool> SetHighLowFlagAsync(SetHighLowFlagRequest request, CancellationToken cancellationToken = default)
    {
        // The topic suffix and route segment follow the method name, for example ":SetHighLowFlag"
        // and "setHighLowFlag". Keep all three aligned when renaming.
        return SetAsync(service => service.SetHighLowFlagAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckoutDetail:SetHighLowFlag", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckoutDetail/setHighLowFlag", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置病人检验明细信息同步结果
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置病人检验明细信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // SyncResultRequest is shared with the childbirth client, and so is SetSyncStatusRequest.
        // A change to either type affects both clients' messages and bodies.
        return SetAsync(service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckoutDetail:SetSyncResult", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckoutDetail/setSyncResult", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步病人检验明细信息
    /// </summary>
    /// <param name="dateTime"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("同步病人检验明细信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // The nullable DateTime itself is the event payload and the POST body. A null value is
        // published or posted as null, and the service receives the same null on the local path.
        return SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckoutDetail:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientCheckoutDetail/syncUnfinished", body: dateTime, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除病人检验明细信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除病人检验明细信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientCheckoutDetailRequest request, CancellationToken cancellationToken = default)
    {
        // Delete uses HttpMethod.Delete with the key in the query string, not a body, unlike the
        // other writes. Moving it to body: would break binding on servers that read DELETE keys
        // from the query.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCheckoutDetail:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientCheckoutDetail/delete", request: request, cancellationToken: cancellationToken));
    }
}
