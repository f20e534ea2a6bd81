/*
 * Gives callers read and write access to OrgLeaderInfo records through the plumbing inherited from
 * BaseClient<IOrgLeaderInfoService>. Each read method passes the inherited GetAsync two delegates:
 * one calls IOrgLeaderInfoService directly, and the other sends an HTTP GET to an orgLeaderInfo
 * route. Each write method passes the inherited SetAsync three delegates: a service call, a CAP
 * publish to a Rendanix.DataSync.OrgLeaderInfo:<operation> topic, and an HTTP POST or DELETE. The
 * class declares no fields of its own, and the cancellation token is threaded into every delegate.
 * Furion's ITransient marker registers the class with a transient lifetime.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Net.Http;
using System.Collections.Generic;
using Furion.DependencyInjection;
using Rendanix.Model;
using Rendanix.Service;
using Rendanix.DataSync.Service;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using DotNetCore.CAP;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;
using Response = Rendanix.Model.Response;

/// <summary>
/// 机构负责人信息访问客户端类
/// </summary>
[Description("机构负责人信息访问客户端类"), DisplayName("机构负责人信息访问客户端类")]
public class OrgLeaderInfoClient : BaseClient<IOrgLeaderInfoService>, IOrgLeaderInfoClient, ISetClient<SetOrgLeaderInfoRequest>, IClient, ITransient
{
    /// <summary>
    /// 机构负责人信息访问客户端类构造函数
    /// </summary>
    public OrgLeaderInfoClient(IServiceProvider provider) : base(provider, "data")
    {
    }

    /// <summary>
    /// 获取机构负责人信息分页列表
    /// </summary>
    [DisplayName("获取机构负责人信息分页列表")]
    public virtual Task<IPagedList<OrgLeaderInfoItemResponse>> PageAsync(PageOrgLeaderInfoRequest request, CancellationToken cancellationToken = default)
    {
        // Calls the inherited two-delegate GetAsync. The first delegate goes straight to the
        // service, and the second sends the same paging request by HTTP GET to orgLeaderInfo/page,
        // expecting the result wrapped in Response<IPagedList<...>>.
        return GetAsync
        (
            service => service.PageAsync(request, cancellationToken),
            baseUri =>
                SendAsAsync<Response<IPagedList<OrgLeaderInfoItemResponse>>>(HttpMethod.Get, "orgLeaderInfo/page", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取机构负责人信息列表
    /// </summary>
    [DisplayName("获取机构负责人信息列表")]
    public virtual Task<IEnumerable<OrgLeaderInfoItemResponse>> GetListAsync(ListOrgLeaderInfoRequest request, CancellationToken cancellationToken = default)
    {
        // Follows the same pattern as PageAsync but targets orgLeaderInfo/list and returns an
        // IEnumerable, so no paging metadata comes back; both delegates receive the identical
        // request object.
        return GetAsync
        (
            service => service.GetListAsync(request, cancellationToken),
            baseUri =>
                SendAsAsync<Response<IEnumerable<OrgLeaderInfoItemResponse>>>(HttpMethod.Get, "orgLeaderInfo/list", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取单条机构负责人信息对象实例
    /// </summary>
    [DisplayName("获取单条机构负责人信息对象实例")]
    public virtual Task<OrgLeaderInfoResponse> GetAsync(KeyOrgLeaderInfoRequest request, CancellationToken cancellationToken = default)
    {
        // This call resolves to the inherited GetAsync overload rather than to this method,
        // because its arguments are two lambdas and not a KeyOrgLeaderInfoRequest.
        return GetAsync
        (
            service => service.GetAsync(request, cancellationToken),
            baseUri =>
                SendAsAsync<Response<OrgLeaderInfoResponse>>(HttpMethod.Get, "orgLeaderInfo/get", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置机构负责人信息
    /// </summary>
    [DisplayName("设置机构负责人信息")]
    public virtual Task<bool> SetAsync(SetOrgLeaderInfoRequest request, CancellationToken cancellationToken = default)
    {
        // Passes three delegates to the inherited SetAsync: a direct service call, a CAP publish
        // of the request on the topic ending in :Set, and a POST that carries the request as its
        // body. The bool result comes from that inherited call, not from any one delegate here.
        return SetAsync
        (
            service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgLeaderInfo:Set", request, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Post, "orgLeaderInfo/set", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置机构负责人信息操作员类型
    /// </summary>
    [DisplayName("设置机构负责人信息操作员类型")]
    public virtual Task<bool> SetUserTypeAsync(SetUserTypeRequest request, CancellationToken cancellationToken = default)
    {
        // The topic suffix SetUserType and the route orgLeaderInfo/setUserType both mirror this
        // method's name. A CAP subscriber and an HTTP endpoint must exist under exactly those
        // strings for the matching delegate to reach anything.
        return SetAsync
        (
            service => service.SetUserTypeAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgLeaderInfo:SetUserType", request, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Post, "orgLeaderInfo/setUserType", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置机构负责人信息同步状态
    /// </summary>
    [DisplayName("设置机构负责人信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // The SetSyncStatusRequest is passed unchanged through all three delegates, so the
        // service, the CAP message and the POST body all see the same object.
        return SetAsync
        (
            service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgLeaderInfo:SetSyncStatus", request, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Post, "orgLeaderInfo/setSyncStatus", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置机构负责人信息同步结果
    /// </summary>
    [DisplayName("设置机构负责人信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // Takes the shared SyncResultRequest type rather than an OrgLeaderInfo-specific one; the
        // OrgLeaderInfo prefix on the topic and the route is what ties the result to this entity.
        return SetAsync
        (
            service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgLeaderInfo:SetSyncResult", request, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Post, "orgLeaderInfo/setSyncResult", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 同步机构负责人信息
    /// </summary>
    [DisplayName("同步机构负责人信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // The nullable DateTime itself serves as both the CAP payload and the POST body. A null
        // dateTime is forwarded as null on every path, and this method attaches no meaning to it.
        return SetAsync
        (
            service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgLeaderInfo:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Post, "orgLeaderInfo/syncUnfinished", body: dateTime, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 删除机构负责人信息
    /// </summary>
    [DisplayName("删除机构负责人信息")]
    public virtual Task<bool> DeleteAsync(KeyOrgLeaderInfoRequest request, CancellationToken cancellationToken = default)
    {
        // Unlike the other writes, the HTTP variant uses DELETE and passes the key through the
        // request parameter instead of a body, the same way GetAsync sends this
        // KeyOrgLeaderInfoRequest type.
        return SetAsync
        (
            service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgLeaderInfo:Delete", request, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Delete, "orgLeaderInfo/delete", request: request, cancellationToken: cancellationToken)
        );
    }
}
