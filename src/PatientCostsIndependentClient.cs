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
/// 病人费用明细信息表）访问客户端类
/// </summary>
[Description("病人费用明细信息表）访问客户端类"), DisplayName("病人费用明细信息表）访问客户端类")]
public class PatientCostsIndependentClient : BaseClient<IPatientCostsIndependentService>, IPatientCostsIndependentClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public PatientCostsIndependentClient(IServiceProvider provider) : base(provider, "data")
    {
    }
    /// <summary>
    /// 获取病人费用明细信息表）分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("获取病人费用明细信息表）分页列表")]
    public virtual Task<IPagedList<PatientCostsIndependentItemResponse>> PageAsync(PagePatientCostsIndependentRequest request, CancellationToken cancellationToken = default) => GetAsync(service => service.PageAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IPagedList<PatientCostsIndependentItemResponse>>>(HttpMethod.Get, "patientCostsIndependent/page", null, request, cancellationToken: cancellationToken));
    /// <summary>
    /// 获取病人费用明细信息表）列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("获取病人费用明细信息表）列表")]
    public virtual Task<IEnumerable<PatientCostsIndependentItemResponse>> GetListAsync(ListPatientCostsIndependentRequest request, CancellationToken cancellationToken = default) => GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IEnumerable<PatientCostsIndependentItemResponse>>>(HttpMethod.Get, "patientCostsIndependent/list", null, request, cancellationToken: cancellationToken));
    /// <summary>
    /// 获取单条病人费用明细信息表）对象实例
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("获取单条病人费用明细信息表）对象实例")]
    public virtual Task<PatientCostsIndependentResponse?> GetAsync(KeyPatientCostsIndependentRequest request, CancellationToken cancellationToken = default) => GetAsync(service => service.GetAsync(request, cancellationToken), baseUri => SendAsAsync<Response<PatientCostsIndependentResponse?>>(HttpMethod.Get, "patientCostsIndependent/get", null, request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息表）
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息表）")]
    public virtual Task<bool> SetAsync(SetPatientCostsIndependentRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsIndependent:Set", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsIndependent/set", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息表）医保类型
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息表）医保类型")]
    public virtual Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetMedicareTypeAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsIndependent:SetMedicareType", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsIndependent/setMedicareType", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息表）支付方式
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息表）支付方式")]
    public virtual Task<bool> SetPaymentMethodAsync(SetPaymentMethodRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetPaymentMethodAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsIndependent:SetPaymentMethod", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsIndependent/setPaymentMethod", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息表）同步状态
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息表）同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsIndependent:SetSyncStatus", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsIndependent/setSyncStatus", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 设置病人费用明细信息表）同步结果
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("设置病人费用明细信息表）同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.SetSyncResultAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsIndependent:SetSyncResult", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsIndependent/setSyncResult", body: request, cancellationToken: cancellationToken));
    /// <summary>
    /// 同步病人费用明细信息表）
    /// </summary>
    /// <param name="dateTime">时间</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("同步病人费用明细信息表）")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default) => SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsIndependent:SyncUnfinished", dateTime, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Post, "patientCostsIndependent/syncUnfinished", body: dateTime, cancellationToken: cancellationToken));
    /// <summary>
    /// 删除病人费用明细信息表）
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns></returns>
    [DisplayName("删除病人费用明细信息表）")]
    public virtual Task<bool> DeleteAsync(KeyPatientCostsIndependentRequest request, CancellationToken cancellationToken = default) => SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("Rendanix.DataSync.PatientCostsIndependent:Delete", request, cancellationToken: cancellationToken), baseUri => SendAsAsync<Response>(HttpMethod.Delete, "patientCostsIndependent/delete", null, request, cancellationToken: cancellationToken));
}
