/*
 * Gives access to patient basic information by handing each operation to the inherited BaseClient
 * helpers as a set of delegates and letting those helpers pick the path that runs. Reads (page,
 * list, single record) supply two delegates: an in-process IPatientInfoService call and an HTTP
 * GET under the patientInfo/ route. Writes (full set, single-field updates, sync status and
 * result, unfinished sync, delete) add a third delegate that publishes on a topic made of
 * Rendanix.DataSync.PatientInfo: plus the method name without Async. The class keeps no fields of
 * its own; the provider and the "data" argument go straight to the base constructor. The wrapper
 * methods named GetAsync and SetAsync call inherited overloads with different parameters, not
 * themselves.
 */
using System.ComponentModel;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人基础信息访问客户端类
/// </summary>
[Description("病人基础信息访问客户端类")]
[DisplayName("病人基础信息访问客户端类")]
public class PatientInfoClient : BaseClient<IPatientInfoService>, IPatientInfoClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public PatientInfoClient(IServiceProvider provider) : base(provider, "data")
    {
    }

    /// <summary>
    /// 获取病人基础信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("获取病人基础信息分页列表")]
    public virtual Task<IPagedList<PatientInfoItemResponse>> PageAsync(PagePatientInfoRequest request, CancellationToken cancellationToken = default)
    {
        // The request goes to SendAsAsync as the fourth argument, while the writes below put their
        // payload in the fifth, body slot and leave this one null. The reply is typed as Response
        // wrapping IPagedList<PatientInfoItemResponse>, but this method returns the bare page, so
        // turning the wrapper into the page happens inside the inherited GetAsync.
        return GetAsync(service => service.PageAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IPagedList<PatientInfoItemResponse>>>(HttpMethod.Get, "patientInfo/page", null, request, null, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 获取病人基础信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("获取病人基础信息列表")]
    public virtual Task<IEnumerable<PatientInfoItemResponse>> GetListAsync(ListPatientInfoRequest request, CancellationToken cancellationToken = default)
    {
        // Same shape as PageAsync, but with the patientInfo/list route and a plain enumerable as
        // the result. The request is forwarded unchanged to both delegates with no null check
        // here, so a null request reaches the service or the HTTP call as null.
        return GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IEnumerable<PatientInfoItemResponse>>>(HttpMethod.Get, "patientInfo/list", null, request, null, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 获取单条病人基础信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("获取单条病人基础信息对象实例")]
    public virtual Task<PatientInfoResponse> GetAsync(KeyPatientInfoRequest request, CancellationToken cancellationToken = default)
    {
        // This overload takes a KeyPatientInfoRequest, so the call below binds to the inherited
        // GetAsync that takes two delegates and does not recurse. DeleteAsync uses the same key
        // type, so whatever identifies a record for reading also identifies it for deletion.
        return GetAsync(service => service.GetAsync(request, cancellationToken), baseUri => SendAsAsync<Response<PatientInfoResponse>>(HttpMethod.Get, "patientInfo/get", null, request, null, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 设置病人基础信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("设置病人基础信息")]
    public virtual Task<bool> SetAsync(SetPatientInfoRequest request, CancellationToken cancellationToken = default)
    {
        // Writes pass three delegates: a direct service call, a message published on a named
        // topic, and an HTTP POST with the request as the JSON body. The topic string
        // "Rendanix.DataSync.PatientInfo:Set" must match the subscriber's name exactly, so
        // renaming it silently stops delivery. The remote reply is read as
        // Rendanix.Model.Response, written out in full so it is not taken as the
        // Rendanix.DataSync.Response namespace.
        return SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInfo:Set", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInfo/set", null, null, request, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 设置病人基础信息性别
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("设置病人基础信息性别")]
    public virtual Task<bool> SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default)
    {
        // The same SetGenderRequest instance goes to the service, the published message and the
        // POST body. The SetGender topic and the setGender route must change together with the
        // receiving side.
        return SetAsync(service => service.SetGenderAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInfo:SetGender", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInfo/setGender", null, null, request, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 设置病人基础信息证件类型
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("设置病人基础信息证件类型")]
    public virtual Task<bool> SetCardTypeAsync(SetCardTypeRequest request, CancellationToken cancellationToken = default)
    {
        // Card-type updates follow the gender pattern. Only the request type, the SetCardType
        // topic suffix and the setCardType route differ, so copying this line for a new field
        // means changing all three.
        return SetAsync(service => service.SetCardTypeAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInfo:SetCardType", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInfo/setCardType", null, null, request, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 设置病人基础信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("设置病人基础信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // SetSyncStatusRequest is also used by the inspection client. The two are told apart only
        // by the PatientInfo topic prefix and the patientInfo/ route, not by the payload type.
        return SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInfo:SetSyncStatus", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInfo/setSyncStatus", null, null, request, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 设置病人基础信息同步结果
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("设置病人基础信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // The payload type is SyncResultRequest, without the Set prefix the other requests carry.
        // It is shared with the inspection client in the same way as the sync-status request.
        return SetAsync(service => service.SetSyncResultAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInfo:SetSyncResult", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInfo/setSyncResult", null, null, request, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 同步病人基础信息
    /// </summary>
    /// <param name="dateTime"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("同步病人基础信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // The payload is the bare nullable DateTime rather than a request object. A null value is
        // published and posted as null, because no default date is chosen here.
        return SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInfo:SyncUnfinished", dateTime, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInfo/syncUnfinished", null, null, dateTime, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 删除病人基础信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("删除病人基础信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientInfoRequest request, CancellationToken cancellationToken = default)
    {
        // Deletion goes through SetAsync, so it can also be published, but its HTTP form is a
        // DELETE with the key in the fourth argument like the reads, not in the body slot.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInfo:Delete", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientInfo/delete", null, request, null, null, null, "application/json", null, cancellationToken));
    }
}
