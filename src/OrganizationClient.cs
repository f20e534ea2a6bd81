using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using DotNetCore.CAP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 医院机构信息访问客户端类
/// </summary>
[Description("医院机构信息访问客户端类")]
[DisplayName("医院机构信息访问客户端类")]
public class OrganizationClient : BaseClient<IOrganizationService>, IOrganizationClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    public OrganizationClient(IServiceProvider provider) : base(provider, "data")
    {
    }

    /// <summary>
    /// 获取医院机构信息分页列表
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("获取医院机构信息分页列表")]
    public virtual Task<IPagedList<OrganizationItemResponse>> PageAsync(PageOrganizationRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<OrganizationItemResponse>>>(HttpMethod.Get, "organization/page", null, request, null, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 获取医院机构信息列表
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("获取医院机构信息列表")]
    public virtual Task<IEnumerable<OrganizationItemResponse>> GetListAsync(ListOrganizationRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<OrganizationItemResponse>>>(HttpMethod.Get, "organization/list", null, request, null, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 获取单条医院机构信息对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("获取单条医院机构信息对象实例")]
    public virtual Task<OrganizationResponse> GetAsync(KeyOrganizationRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<OrganizationResponse>>(HttpMethod.Get, "organization/get", null, request, null, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 设置医院机构信息
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("设置医院机构信息")]
    public virtual Task<bool> SetAsync(SetOrganizationRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.Organization:Set", request, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "organization/set", null, null, request, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 设置医院机构信息同步状态
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("设置医院机构信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.Organization:SetSyncStatus", request, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "organization/setSyncStatus", null, null, request, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 设置医院机构信息同步结果
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("设置医院机构信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.Organization:SetSyncResult", request, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "organization/setSyncResult", null, null, request, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 同步医院机构信息
    /// </summary>
    /// <param name="dateTime">截止的更新时间</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("同步医院机构信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.Organization:SyncUnfinished", dateTime, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "organization/syncUnfinished", null, null, dateTime, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 删除医院机构信息
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("删除医院机构信息")]
    public virtual Task<bool> DeleteAsync(KeyOrganizationRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.Organization:Delete", request, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "organization/delete", null, request, null, null, null, "application/json", null, cancellationToken));
}
