/*
 * Wraps one patient-hospitalization service so callers can read and change hospitalization records
 * without knowing how the call is carried out. Each read method passes two alternatives to the
 * inherited GetAsync: a direct call on the injected service, or an HTTP GET to a route under
 * "patientBeHospitalized/" that expects a Response<T> envelope. Each write method passes three
 * alternatives to the inherited SetAsync: the service call, a message published under a
 * "Rendanix.DataSync.PatientBeHospitalized:<Operation>" topic, and an HTTP request typed as the
 * non-generic Rendanix.Model.Response. The base class is built with the provider and the name
 * "data".
 */
using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人住院信息访问客户端类
/// </summary>
[Description("病人住院信息访问客户端类")]
[DisplayName("病人住院信息访问客户端类")]
public class PatientBeHospitalizedClient(IServiceProvider provider) : BaseClient<Service.IPatientBeHospitalizedService>(provider,"data"), IPatientBeHospitalizedClient
{
    /// <summary>
    /// 获取病人住院信息分页列表
    /// </summary>
    /// <param name="request">病人住院信息分页请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取病人住院信息分页列表")]
    public virtual Task<IPagedList<PatientBeHospitalizedItemResponse>> PageAsync(PagePatientBeHospitalizedRequest request,
        CancellationToken cancellationToken = default)
    {
        // 调用基类GetAsync方法
        return GetAsync(service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<PatientBeHospitalizedItemResponse>>>(
                HttpMethod.Get, "patientBeHospitalized/page", default, request, default, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 获取病人住院信息列表
    /// </summary>
    /// <param name="request">病人住院信息列表请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取病人住院信息列表")]
    public virtual Task<IEnumerable<PatientBeHospitalizedItemResponse>> GetListAsync(ListPatientBeHospitalizedRequest request,
        CancellationToken cancellationToken = default)
    {
        // 调用基类GetAsync方法
        return GetAsync(service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<PatientBeHospitalizedItemResponse>>>(
                HttpMethod.Get, "patientBeHospitalized/list", default, request, default, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 获取单条病人住院信息对象实例
    /// </summary>
    /// <param name="request">键值病人住院信息请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("获取单条病人住院信息对象实例")]
    public virtual Task<PatientBeHospitalizedResponse> GetAsync(KeyPatientBeHospitalizedRequest request,
        CancellationToken cancellationToken = default)
    {
        // 调用基类GetAsync方法
        return GetAsync(service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<PatientBeHospitalizedResponse>>(
                HttpMethod.Get, "patientBeHospitalized/get", default, request, default, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 设置病人住院信息
    /// </summary>
    /// <param name="request">设置病人住院信息请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置病人住院信息")]
    public virtual Task<bool> SetAsync(SetPatientBeHospitalizedRequest request,
        CancellationToken cancellationToken = default)
    {
        // SetAsync gets three alternatives for the same write: call the local service, publish a
        // CAP message, or POST to the remote API. They must stay in step, meaning the same request
        // object and the same operation on each path, or a record would change differently
        // depending on the route taken. The topic name
        // "Rendanix.DataSync.PatientBeHospitalized:Set" is matched by string, so renaming it needs
        // the subscriber renamed too.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBeHospitalized:Set",request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(
                HttpMethod.Post, "patientBeHospitalized/set", default, default, request, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 设置病人住院信息护理级别
    /// </summary>
    /// <param name="request">设置病人住院信息护理级别请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置病人住院信息护理级别")]
    public virtual Task<bool> SetNurseLevelAsync(SetNurseLevelRequest request,
        CancellationToken cancellationToken = default)
    {
        // The three-delegate SetAsync called here is the inherited one; overload resolution picks
        // it over this class's public SetAsync(SetPatientBeHospitalizedRequest, CancellationToken)
        // because the arguments are lambdas. Changing the public method's parameters to delegate
        // types could make these calls resolve differently. This block follows the same shape as
        // the full set, with its own topic suffix and route segment.
        return SetAsync(service => service.SetNurseLevelAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBeHospitalized:SetNurseLevel",request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(
                HttpMethod.Post, "patientBeHospitalized/setNurseLevel", default, default, request, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 设置病人住院信息病情状态
    /// </summary>
    /// <param name="request">设置病人住院信息病情状态请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置病人住院信息病情状态")]
    public virtual Task<bool> SetPathosisStatusAsync(SetPathosisStatusRequest request,
        CancellationToken cancellationToken = default)
    {
        // The service, the publisher and the POST body all receive a SetPathosisStatusRequest
        // rather than the full SetPatientBeHospitalizedRequest. The subscriber for this topic and
        // the setPathosisStatus route therefore have to accept this narrower type.
        return SetAsync(service => service.SetPathosisStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBeHospitalized:SetPathosisStatus",request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(
                HttpMethod.Post, "patientBeHospitalized/setPathosisStatus", default, default, request, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 设置病人住院信息贫困户类别
    /// </summary>
    /// <param name="request">设置病人住院信息贫困户类别请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置病人住院信息贫困户类别")]
    public virtual Task<bool> SetPatientTypeAsync(SetPatientTypeRequest request,
        CancellationToken cancellationToken = default)
    {
        // The topic suffix and the route segment name the same operation but differ in the case of
        // the first letter: "SetPatientType" against "setPatientType". A new operation copied from
        // this block needs both strings and the service method edited together.
        return SetAsync(service => service.SetPatientTypeAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBeHospitalized:SetPatientType",request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(
                HttpMethod.Post, "patientBeHospitalized/setPatientType", default, default, request, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 设置病人住院信息同步状态
    /// </summary>
    /// <param name="request">设置病人住院信息同步状态请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置病人住院信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request,
        CancellationToken cancellationToken = default)
    {
        // As in the other write methods, the same request object goes to every alternative. The
        // three must name the same operation, here SetSyncStatus, for a change to have the same
        // effect whichever route carries it.
        return SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBeHospitalized:SetSyncStatus",request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(
                HttpMethod.Post, "patientBeHospitalized/setSyncStatus", default, default, request, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 设置病人住院信息同步结果
    /// </summary>
    /// <param name="request">同步结果请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("设置病人住院信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request,
        CancellationToken cancellationToken = default)
    {
        // The request type SyncResultRequest lacks the Set prefix, but the service method, the
        // topic ("SetSyncResult") and the route ("setSyncResult") all keep it. Search for the Set
        // names, not the type name, when you trace this operation.
        return SetAsync(service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBeHospitalized:SetSyncResult",request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(
                HttpMethod.Post, "patientBeHospitalized/setSyncResult", default, default, request, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 同步病人住院信息
    /// </summary>
    /// <param name="dateTime">时间</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("同步病人住院信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // A raw nullable DateTime stands in for a request object. A null value is not checked
        // here, so it goes unchanged to the service, into the published message and into the POST
        // body. Whatever receives the message or the body must accept a missing time.
        return SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBeHospitalized:SyncUnfinished",dateTime, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(
                HttpMethod.Post, "patientBeHospitalized/syncUnfinished", default, default, dateTime, default, default, "application/json",default, cancellationToken));
    }

    /// <summary>
    /// 删除病人住院信息
    /// </summary>
    /// <param name="request">键值病人住院信息请求类</param>
    /// <param name="cancellationToken">异步取消令牌</param>
    /// <returns></returns>
    [DisplayName("删除病人住院信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientBeHospitalizedRequest request, CancellationToken cancellationToken = default)
    {
        // Unlike the other write methods, this one sends HttpMethod.Delete and puts the request in
        // the fourth argument, the slot the GET calls use, while the POST calls use the fifth. It
        // still goes through SetAsync, so it returns a bool and has a publish alternative under
        // the "Delete" topic.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.PatientBeHospitalized:Delete",request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(
                HttpMethod.Delete, "patientBeHospitalized/delete", default, request, default, default, default, "application/json",default, cancellationToken));
    }    
}
