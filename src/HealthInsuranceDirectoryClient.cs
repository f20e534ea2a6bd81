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
/// 医保报销目录信息访问客户端类
/// </summary>
[Description("医保报销目录信息访问客户端类")]
[DisplayName("医保报销目录信息访问客户端类")]
public class HealthInsuranceDirectoryClient : BaseClient<IHealthInsuranceDirectoryService>, IHealthInsuranceDirectoryClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    public HealthInsuranceDirectoryClient(IServiceProvider provider) : base(provider, "data")
    {
    }

    /// <summary>
    /// 获取医保报销目录信息分页列表
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("获取医保报销目录信息分页列表")]
    public virtual Task<IPagedList<HealthInsuranceDirectoryItemResponse>> PageAsync(PageHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<HealthInsuranceDirectoryItemResponse>>>(HttpMethod.Get, "healthInsuranceDirectory/page", null, request, null, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 获取医保报销目录信息列表
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("获取医保报销目录信息列表")]
    public virtual Task<IEnumerable<HealthInsuranceDirectoryItemResponse>> GetListAsync(ListHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<HealthInsuranceDirectoryItemResponse>>>(HttpMethod.Get, "healthInsuranceDirectory/list", null, request, null, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 获取单条医保报销目录信息对象实例
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("获取单条医保报销目录信息对象实例")]
    public virtual Task<HealthInsuranceDirectoryResponse> GetAsync(KeyHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default)
        => GetAsync(service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<HealthInsuranceDirectoryResponse>>(HttpMethod.Get, "healthInsuranceDirectory/get", null, request, null, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 设置医保报销目录信息
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("设置医保报销目录信息")]
    public virtual Task<bool> SetAsync(SetHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.HealthInsuranceDirectory:Set", request, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "healthInsuranceDirectory/set", null, null, request, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 设置医保报销目录信息同步状态
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("设置医保报销目录信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.HealthInsuranceDirectory:SetSyncStatus", request, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "healthInsuranceDirectory/setSyncStatus", null, null, request, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 设置医保报销目录信息同步结果
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("设置医保报销目录信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.HealthInsuranceDirectory:SetSyncResult", request, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "healthInsuranceDirectory/setSyncResult", null, null, request, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 同步医保报销目录信息
    /// </summary>
    /// <param name="dateTime">截止的更新时间</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("同步医保报销目录信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
        => SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.HealthInsuranceDirectory:SyncUnfinished", dateTime, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "healthInsuranceDirectory/syncUnfinished", null, null, dateTime, null, null, "application/json", null, cancellationToken));

    /// <summary>
    /// 删除医保报销目录信息
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消任务通知</param>
    [DisplayName("删除医保报销目录信息")]
    public virtual Task<bool> DeleteAsync(KeyHealthInsuranceDirectoryRequest request, CancellationToken cancellationToken = default)
        => SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.HealthInsuranceDirectory:Delete", request, (string)null, cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "healthInsuranceDirectory/delete", null, request, null, null, null, "application/json", null, cancellationToken));
}
