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
/// 病人转科信息访问客户端类
/// </summary>
[Description("病人转科信息访问客户端类")]
[DisplayName("病人转科信息访问客户端类")]
public class PatientTransferOrgClient : BaseClient<IPatientTransferOrgService>, IPatientTransferOrgClient
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="provider">服务提供器</param>
	public PatientTransferOrgClient(IServiceProvider provider) : base(provider,"data") { }

    /// <summary>
	/// 获取病人转科信息分页列表
	/// </summary>
	/// <param name="request">查询条件</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("获取病人转科信息分页列表")]
	public virtual Task<IPagedList<PatientTransferOrgItemResponse>> PageAsync(PagePatientTransferOrgRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.PageAsync(request, cancellationToken), baseUri 
	        => SendAsAsync<Response<IPagedList<PatientTransferOrgItemResponse>>>(HttpMethod.Get
                , "patientTransferOrg/page" , request: request , cancellationToken: cancellationToken));

    /// <summary>
	/// 获取病人转科信息列表
	/// </summary>
	/// <param name="request">查询条件</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("获取病人转科信息列表")]
	public virtual Task<IEnumerable<PatientTransferOrgItemResponse>> GetListAsync(ListPatientTransferOrgRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri 
	        => SendAsAsync<Response<IEnumerable<PatientTransferOrgItemResponse>>>(HttpMethod.Get, "patientTransferOrg/list"
                , request: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 获取单条病人转科信息对象实例
	/// </summary>
	/// <param name="request">查询条件</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("获取单条病人转科信息对象实例")]
	public virtual Task<PatientTransferOrgResponse> GetAsync(KeyPatientTransferOrgRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.GetAsync(request, cancellationToken), baseUri 
	        => SendAsAsync<Response<PatientTransferOrgResponse>>(HttpMethod.Get, "patientTransferOrg/get"
		        , request: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 设置病人转科信息
	/// </summary>
	/// <param name="request">新建或修改请求</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("设置病人转科信息")]
	public virtual Task<bool> SetAsync(SetPatientTransferOrgRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetAsync(request, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientTransferOrg:Set", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientTransferOrg/set"
                , body: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 设置病人转科信息同步状态
	/// </summary>
	/// <param name="request">同步请求</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("设置病人转科信息同步状态")]
	public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientTransferOrg:SetSyncStatus", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientTransferOrg/setSyncStatus"
                , body: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 设置病人转科信息同步结果
	/// </summary>
	/// <param name="request">同步请求</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("设置病人转科信息同步结果")]
	public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetSyncResultAsync(request, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientTransferOrg:SetSyncResult", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientTransferOrg/setSyncResult"
                , body: request, cancellationToken: cancellationToken));

    /// <summary>
	/// 同步病人转科信息
	/// </summary>
	/// <param name="dateTime">开始时间</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("同步病人转科信息")]
	public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientTransferOrg:SyncUnfinished", dateTime, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "patientTransferOrg/syncUnfinished"
                , body: dateTime, cancellationToken: cancellationToken));

    /// <summary>
	/// 删除病人转科信息
	/// </summary>
	/// <param name="request">删除请求</param>
	/// <param name="cancellationToken">取消令牌</param>
	[DisplayName("删除病人转科信息")]
	public virtual Task<bool> DeleteAsync(KeyPatientTransferOrgRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.DeleteAsync(request, cancellationToken)
            , 	publisher => publisher.PublishAsync("Rendanix.DataSync.PatientTransferOrg:Delete", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "patientTransferOrg/delete"
                , request: request, cancellationToken: cancellationToken));
}
