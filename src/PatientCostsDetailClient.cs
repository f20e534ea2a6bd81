using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using DotNetCore.CAP;
using System.ComponentModel;

namespace Rendanix.DataSync.Client;
using Response = Rendanix.Model.Response;

/// <summary>
/// 病人费用明细信息访问客户端类
/// </summary>
[Description("病人费用明细信息访问客户端类"), DisplayName("病人费用明细信息访问客户端类")]
public class PatientCostsDetailClient : BaseClient<IPatientCostsDetailService>, IPatientCostsDetailClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public PatientCostsDetailClient(IServiceProvider provider) : base(provider, "data")
    {
    }
    /// <summary>
    /// 获取病人费用明细信息分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("获取病人费用明细信息分页列表")]
    public virtual Task<IPagedList<PatientCostsDetailItemResponse>> PageAsync(PagePatientCostsDetailRequest request, CancellationToken cancellationToken = default) => GetAsync(service => service.PageAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IPagedList<PatientCostsDetailItemResponse>>>(HttpMethod.Get, "patientCostsDetail/page", null, request, cancellationToken: cancellationToken));
    /// <summary>
    /// 获取病人费用明细信息列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("获取病人费用明细信息列表")]
    public virtual Task<IEnumerable<PatientCostsDetailItemResponse>> GetListAsync(ListPatientCostsDetailRequest request, CancellationToken cancellationToken = default) => GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IEnumerable<PatientCostsDetailItemResponse>>>(HttpMethod.Get, "patientCostsDetail/list", null, request, cancellationToken: cancellationToken));
    /// <summary>
    /// 获取单条病人费用明细信息对象实例
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("获取单条病人费用明细信息对象实例")]
    public virtual Task<PatientCostsDetailResponse?> GetAsync(KeyPatientCostsDetailRequest request, CancellationToken cancellationToken = default) => GetAsync(service => service.GetAsync(request, cancellationToken), baseUri => SendAsAsync<Response<PatientCostsDetailResponse?>>(HttpMethod.Get, "patientCostsDetail/get", null, request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息")]
    public virtual Task<bool> SetAsync(SetPatientCostsDetailRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsDetail:Set", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsDetail/set", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息医保类型
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息医保类型")]
    public virtual Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetMedicareTypeAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsDetail:SetMedicareType", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsDetail/setMedicareType", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息费用来源
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息费用来源")]
    public virtual Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetCostsRootInAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsDetail:SetCostsRootIn", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsDetail/setCostsRootIn", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息同步状态
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsDetail:SetSyncStatus", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsDetail/setSyncStatus", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息同步结果
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetSyncResultAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsDetail:SetSyncResult", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsDetail/setSyncResult", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 同步病人费用明细信息
    /// </summary>
    /// <param name="dateTime">时间</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("同步病人费用明细信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default) => SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsDetail:SyncUnfinished", dateTime, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsDetail/syncUnfinished", body: dateTime, cancellationToken: cancellationToken));
    /// <summary>
    /// 删除病人费用明细信息
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("删除病人费用明细信息")]
    public virtual Task<bool> DeleteAsync(KeyPatientCostsDetailRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsDetail:Delete", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Delete, "patientCostsDetail/delete", null, request, cancellationToken: cancellationToken));
}
