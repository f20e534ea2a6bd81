/*
 * Gives access to patient inspection records in the same way as the patient basic-information
 * client, but over IPatientInspectionService, the patientInspection/ route and topics prefixed
 * Rendanix.DataSync.PatientInspection:. Reads hand the inherited GetAsync an in-process call and
 * an HTTP GET. Writes hand SetAsync a service call, a publish and an HTTP POST or DELETE. Which
 * delegate runs is decided by the base class, not here. The class has no fields; the provider and
 * "data" are passed to the base constructor.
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
/// 病人检查信息访问客户端类
/// </summary>
[Description("病人检查信息访问客户端类")]
[DisplayName("病人检查信息访问客户端类")]
public class PatientInspectionClient : BaseClient<IPatientInspectionService>, IPatientInspectionClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public PatientInspectionClient(IServiceProvider provider) : base(provider, "data")
    {
    }

    /// <summary>
    /// 获取病人检查信息分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("获取病人检查信息分页列表")]
    public virtual Task<IPagedList<PatientInspectionItemResponse>> PageAsync(PagePatientInspectionRequest request, CancellationToken cancellationToken = default)
    {
        // The request is passed as SendAsAsync's fourth argument, the non-body slot, and the reply
        // is typed as Response wrapping a page of PatientInspectionItemResponse. The inherited
        // GetAsync has to bridge that wrapper to the IPagedList this method returns.
        return GetAsync(service => service.PageAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IPagedList<PatientInspectionItemResponse>>>(HttpMethod.Get, "patientInspection/page", null, request, null, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 获取病人检查信息列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("获取病人检查信息列表")]
    public virtual Task<IEnumerable<PatientInspectionItemResponse>> GetListAsync(ListPatientInspectionRequest request, CancellationToken cancellationToken = default)
    {
        // This is the unpaged counterpart of PageAsync on patientInspection/list. The request
        // object is forwarded without any checks to both the service call and the GET.
        return GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IEnumerable<PatientInspectionItemResponse>>>(HttpMethod.Get, "patientInspection/list", null, request, null, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 获取单条病人检查信息对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("获取单条病人检查信息对象实例")]
    public virtual Task<PatientInspectionResponse> GetAsync(KeyPatientInspectionRequest request, CancellationToken cancellationToken = default)
    {
        // The call binds to the inherited two-delegate GetAsync, not to this method, because the
        // argument types differ. KeyPatientInspectionRequest is also the delete key.
        return GetAsync(service => service.GetAsync(request, cancellationToken), baseUri => SendAsAsync<Response<PatientInspectionResponse>>(HttpMethod.Get, "patientInspection/get", null, request, null, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 设置病人检查信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("设置病人检查信息")]
    public virtual Task<bool> SetAsync(SetPatientInspectionRequest request, CancellationToken cancellationToken = default)
    {
        // The topic "Rendanix.DataSync.PatientInspection:Set" must match the subscriber's name
        // exactly. The POST body carries the same request object that is published on the bus.
        return SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInspection:Set", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInspection/set", null, null, request, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 设置病人检查信息检查报告文件数据方式
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("设置病人检查信息检查报告文件数据方式")]
    public virtual Task<bool> SetReportFileTypeAsync(SetReportFileTypeRequest request, CancellationToken cancellationToken = default)
    {
        // Only the request type, the SetReportFileType topic and the setReportFileType route
        // distinguish this from the other field updates. The same object is published and posted,
        // so subscriber and endpoint must read the same shape.
        return SetAsync(service => service.SetReportFileTypeAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInspection:SetReportFileType", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInspection/setReportFileType", null, null, request, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 设置病人检查信息同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("设置病人检查信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // This is the same SetSyncStatusRequest type the patient-info client sends. Only the
        // PatientInspection topic prefix and the route keep the two targets apart.
        return SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInspection:SetSyncStatus", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInspection/setSyncStatus", null, null, request, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 设置病人检查信息同步结果
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("设置病人检查信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // SyncResultRequest is also shared with the patient-info client, so a change to its shape
        // affects both clients' publish and POST paths.
        return SetAsync(service => service.SetSyncResultAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInspection:SetSyncResult", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInspection/setSyncResult", null, null, request, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 同步病人检查信息
    /// </summary>
    /// <param name="dateTime"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("同步病人检查信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // The nullable DateTime is itself the message payload and the POST body. A null value
        // travels as null on every path.
        return SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInspection:SyncUnfinished", dateTime, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientInspection/syncUnfinished", null, null, dateTime, null, null, "application/json", null, cancellationToken));
    }

    /// <summary>
    /// 删除病人检查信息
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    [DisplayName("删除病人检查信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientInspectionRequest request, CancellationToken cancellationToken = default)
    {
        // Although routed through SetAsync with a publish delegate, the HTTP form is a DELETE that
        // carries the key in the fourth, non-body argument, the same slot the reads use.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientInspection:Delete", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientInspection/delete", null, request, null, null, null, "application/json", null, cancellationToken));
    }
}
