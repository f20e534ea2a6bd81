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
/// 抓取任务触发器访问客户端类
/// </summary>
[Description("抓取任务触发器访问客户端类")]
[DisplayName("抓取任务触发器访问客户端类")]
public class FetchTaskTriggerClient(IServiceProvider provider) : BaseClient<IFetchTaskTriggerService>(provider,"dataTask"), IFetchTaskTriggerClient, ISetClient<SetFetchTaskTriggerRequest>
    , ITransient
    , IPrivateDependency
{
    #region 查询

    /// <summary>
    /// 获取抓取任务触发器分页列表
    /// </summary>
    /// <param name="request">分页查询参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("获取抓取任务触发器分页列表")]
    public virtual Task<IPagedList<FetchTaskTriggerItemResponse>> PageAsync(PageFetchTaskTriggerRequest request, CancellationToken cancellationToken = default) 
        => GetAsync(service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<FetchTaskTriggerItemResponse>>>(HttpMethod.Get,$"fetchTaskTrigger/page",request:request,cancellationToken:cancellationToken));

    /// <summary>
    /// 获取抓取任务触发器列表
    /// </summary>
    /// <param name="request">列表查询参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("获取抓取任务触发器列表")]
    public virtual Task<IEnumerable<FetchTaskTriggerItemResponse>> GetListAsync(ListFetchTaskTriggerRequest request, CancellationToken cancellationToken = default) 
        => GetAsync(service => service.GetListAsync(request, cancellationToken), 
            baseUri => SendAsAsync<Response<IEnumerable<FetchTaskTriggerItemResponse>>>(HttpMethod.Get,$"fetchTaskTrigger/list",request:request,cancellationToken:cancellationToken));

    /// <summary>
    /// 获取单条抓取任务触发器对象实例
    /// </summary>
    /// <param name="request">单条查询参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("获取单条抓取任务触发器对象实例")]
    public virtual Task<FetchTaskTriggerResponse> GetAsync(KeyFetchTaskTriggerRequest request, CancellationToken cancellationToken = default) 
        => GetAsync(service => service.GetAsync(request, cancellationToken), 
            baseUri => SendAsAsync<Response<FetchTaskTriggerResponse>>(HttpMethod.Get,$"fetchTaskTrigger/get",request:request,cancellationToken:cancellationToken));

    #endregion

    #region 设置

    /// <summary>
    /// 设置抓取任务触发器
    /// </summary>
    /// <param name="request">任务参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("设置抓取任务触发器")]
    public virtual Task<bool> SetAsync(SetFetchTaskTriggerRequest request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FetchTaskTrigger:Set",request,cancellationToken: cancellationToken), 
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post,$"fetchTaskTrigger/set",body: request, cancellationToken:cancellationToken));

    /// <summary>
    /// 设置抓取任务触发器Cron 表达式格式化类型
    /// </summary>
    /// <param name="request">设置Cron 表达式格式化类型参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("设置抓取任务触发器Cron 表达式格式化类型")]
    public virtual Task<bool> SetCronStringFormatAsync(SetCronStringFormatRequest request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.SetCronStringFormatAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FetchTaskTrigger:SetCronStringFormat",request,cancellationToken:cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post,$"fetchTaskTrigger/setCronStringFormat",body: request, cancellationToken:cancellationToken));

    /// <summary>
    /// 设置任务触发器启/禁用状态
    /// </summary>
    /// <param name="request">启用状态</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("设置任务触发器启/禁用状态")]
    public virtual Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.SetStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FetchTaskTrigger:SetStatus",request,cancellationToken: cancellationToken), 
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post,$"fetchTaskTrigger/setStatus",body: request, cancellationToken:cancellationToken));

    /// <summary>
    /// 同步抓取任务触发器
    /// </summary>
    /// <param name="request">同步参数</param>
    /// <param name="cancellationToken">取消标记</param>
    public virtual Task<bool> SyncAsync(SyncRequest<SetFetchTaskTriggerRequest> request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FetchTaskTrigger:Sync",request,cancellationToken: cancellationToken));

    /// <summary>
    /// 删除抓取任务触发器
    /// </summary>
    /// <param name="request">删除参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("删除抓取任务触发器")]
    public virtual Task<bool> DeleteAsync(KeyFetchTaskTriggerRequest request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FetchTaskTrigger:Delete",request,cancellationToken: cancellationToken), 
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete,$"fetchTaskTrigger/delete",request:request,cancellationToken:cancellationToken));

    #endregion
}
