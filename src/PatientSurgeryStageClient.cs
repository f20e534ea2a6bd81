using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using DotNetCore.CAP;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人手术排台信息访问客户端类
/// </summary>
[Description("病人手术排台信息访问客户端类")]
[DisplayName("病人手术排台信息访问客户端类")]
public class PatientSurgeryStageClient : BaseClient<IPatientSurgeryStageService>, IPatientSurgeryStageClient
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="provider">服务提供器</param>
	public PatientSurgeryStageClient(IServiceProvider provider) : base(provider,"data") { }

    /// <summary>
	/// 获取病人手术排台信息分页列表
	/// </summary>
	/// <param name="request">查询条件</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("获取病人手术排台信息分页列表")]
	public virtual Task<IPagedList<PatientSurgeryStageItemResponse>> PageAsync(PagePatientSurgeryStageRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.PageAsync(request, cancellationToken), baseUri 
	        => SendAsAsync<Response<IPagedList<PatientSurgeryStageItemResponse>>>(HttpMethod.Get
                , "patientSurgeryStage/page" , request: request , cancellationToken: cancellationToken));

    /// <summary>
	/// 获取病人手术排台信息列表
	/// </summary>
	/// <param name="request">查询条件</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("获取病人手术排台信息列表")]
	public virtual Task<IEnumerable<PatientSurgeryStageItemResponse>> GetListAsync(ListPatientSurgeryStageRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri 
	        => SendAsAsync<Response<IEnumerable<PatientSurgeryStageItemResponse>>>(HttpMethod.Get, "patientSurgeryStage/list"
                , request: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 获取单条病人手术排台信息对象实例
	/// </summary>
	/// <param name="request">查询条件</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("获取单条病人手术排台信息对象实例")]
	public virtual Task<PatientSurgeryStageResponse> GetAsync(KeyPatientSurgeryStageRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.GetAsync(request, cancellationToken), baseUri 
	        => SendAsAsync<Response<PatientSurgeryStageResponse>>(HttpMethod.Get, "patientSurgeryStage/get"
		        , request: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 设置病人手术排台信息
	/// </summary>
	/// <param name="request">新建或修改请求</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("设置病人手术排台信息")]
	public virtual Task<bool> SetAsync(SetPatientSurgeryStageRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetAsync(request, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientSurgeryStage:Set", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientSurgeryStage/set"
                , body: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 设置病人手术排台信息麻醉方式
	/// </summary>
	/// <param name="request">新建或修改请求</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("设置病人手术排台信息麻醉方式")]
	public virtual Task<bool> SetNarcosisTypeAsync(SetNarcosisTypeRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetNarcosisTypeAsync(request, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientSurgeryStage:SetNarcosisType", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientSurgeryStage/setNarcosisType"
                , body: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 设置病人手术排台信息同步状态
	/// </summary>
	/// <param name="request">同步请求</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("设置病人手术排台信息同步状态")]
	public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientSurgeryStage:SetSyncStatus", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientSurgeryStage/setSyncStatus"
                , body: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 设置病人手术排台信息同步结果
	/// </summary>
	/// <param name="request">同步请求</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("设置病人手术排台信息同步结果")]
	public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetSyncResultAsync(request, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientSurgeryStage:SetSyncResult", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientSurgeryStage/setSyncResult"
                , body: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 同步病人手术排台信息
	/// </summary>
	/// <param name="dateTime">开始时间</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("同步病人手术排台信息")]
	public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientSurgeryStage:SyncUnfinished", dateTime, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientSurgeryStage/syncUnfinished"
                , body: dateTime, cancellationToken: cancellationToken));

    /// <summary>
	/// 删除病人手术排台信息
	/// </summary>
	/// <param name="request">删除请求</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("删除病人手术排台信息")]
	public virtual Task<bool> DeleteAsync(KeyPatientSurgeryStageRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.DeleteAsync(request, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientSurgeryStage:Delete", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientSurgeryStage/delete"
                , request: request, cancellationToken: cancellationToken));
}
