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
/// 病人费用结算单信息访问客户端类
/// </summary>
[Description("病人费用结算单信息访问客户端类")]
[DisplayName("病人费用结算单信息访问客户端类")]
public class FinalStatementInfoClient(IServiceProvider provider) : BaseClient<IFinalStatementInfoService>(provider,"data"), IFinalStatementInfoClient, ISetClient<SetFinalStatementInfoRequest>
    , ITransient
    , IPrivateDependency
{
    #region 查询

    /// <summary>
    /// 获取病人费用结算单信息分页列表
    /// </summary>
    /// <param name="request">分页查询参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("获取病人费用结算单信息分页列表")]
    public virtual Task<IPagedList<FinalStatementInfoItemResponse>> PageAsync(PageFinalStatementInfoRequest request, CancellationToken cancellationToken = default) 
        => GetAsync(service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<FinalStatementInfoItemResponse>>>(HttpMethod.Get,$"finalStatementInfo/page",request:request,cancellationToken:cancellationToken));

    /// <summary>
    /// 获取病人费用结算单信息列表
    /// </summary>
    /// <param name="request">列表查询参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("获取病人费用结算单信息列表")]
    public virtual Task<IEnumerable<FinalStatementInfoItemResponse>> GetListAsync(ListFinalStatementInfoRequest request, CancellationToken cancellationToken = default) 
        => GetAsync(service => service.GetListAsync(request, cancellationToken), 
            baseUri => SendAsAsync<Response<IEnumerable<FinalStatementInfoItemResponse>>>(HttpMethod.Get,$"finalStatementInfo/list",request:request,cancellationToken:cancellationToken));

    /// <summary>
    /// 获取单条病人费用结算单信息对象实例
    /// </summary>
    /// <param name="request">单条查询参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("获取单条病人费用结算单信息对象实例")]
    public virtual Task<FinalStatementInfoResponse> GetAsync(KeyFinalStatementInfoRequest request, CancellationToken cancellationToken = default) 
        => GetAsync(service => service.GetAsync(request, cancellationToken), 
            baseUri => SendAsAsync<Response<FinalStatementInfoResponse>>(HttpMethod.Get,$"finalStatementInfo/get",request:request,cancellationToken:cancellationToken));

    #endregion

    #region 设置

    /// <summary>
    /// 设置病人费用结算单信息
    /// </summary>
    /// <param name="request">结算单信息参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("设置病人费用结算单信息")]
    public virtual Task<bool> SetAsync(SetFinalStatementInfoRequest request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FinalStatementInfo:Set",request,cancellationToken: cancellationToken), 
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post,$"finalStatementInfo/set",body: request, cancellationToken:cancellationToken));

    /// <summary>
    /// 设置病人费用结算单信息费用来源
    /// </summary>
    /// <param name="request">费用来源参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("设置病人费用结算单信息费用来源")]
    public virtual Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.SetCostsRootInAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FinalStatementInfo:SetCostsRootIn",request,cancellationToken:cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post,$"finalStatementInfo/setCostsRootIn",body: request, cancellationToken:cancellationToken));

    /// <summary>
    /// 设置病人费用结算单信息同步状态
    /// </summary>
    /// <param name="request">同步状态参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("设置病人费用结算单信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FinalStatementInfo:SetSyncStatus",request,cancellationToken:cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post,$"finalStatementInfo/setSyncStatus",body: request, cancellationToken:cancellationToken));

    /// <summary>
    /// 设置病人费用结算单信息同步结果
    /// </summary>
    /// <param name="request">同步结果参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("设置病人费用结算单信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FinalStatementInfo:SetSyncResult",request,cancellationToken:cancellationToken),
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post,$"finalStatementInfo/setSyncResult",body: request, cancellationToken:cancellationToken));

    /// <summary>
    /// 同步病人费用结算单信息
    /// </summary>
    /// <param name="dateTime">截至日期</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("同步病人费用结算单信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FinalStatementInfo:SyncUnfinished",dateTime,cancellationToken: cancellationToken), 
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post,$"finalStatementInfo/syncUnfinished",body: dateTime, cancellationToken:cancellationToken));

    /// <summary>
    /// 删除病人费用结算单信息
    /// </summary>
    /// <param name="request">删除参数</param>
    /// <param name="cancellationToken">取消标记</param>
    [DisplayName("删除病人费用结算单信息")]
    public virtual Task<bool> DeleteAsync(KeyFinalStatementInfoRequest request, CancellationToken cancellationToken = default) 
        => SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync($"Rendanix.DataSync.FinalStatementInfo:Delete",request,cancellationToken: cancellationToken), 
            baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete,$"finalStatementInfo/delete",request:request,cancellationToken:cancellationToken));

    #endregion
}
