/*
 * Gives callers read and write access to OrgUserRelation records by wrapping every operation in
 * delegates that the inherited BaseClient<IOrgUserRelationService> methods receive. Reads supply a
 * direct service call and an HTTP GET to an orgUserRelation route. Writes additionally supply a
 * CAP publish whose topic is the Rendanix.DataSync.OrgUserRelation prefix followed by the
 * operation name. The request or value a caller passes in is handed unchanged to each delegate,
 * together with the caller's cancellation token. The constructor forwards only the service
 * provider and the "data" string to the base class.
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
/// 机构与操作员关系信息访问客户端类
/// </summary>
[Description("机构与操作员关系信息访问客户端类"), DisplayName("机构与操作员关系信息访问客户端类")]
public class OrgUserRelationClient : BaseClient<IOrgUserRelationService>, IOrgUserRelationClient, ISetClient<SetOrgUserRelationRequest>, IClient, ITransient
{
    /// <summary>
    /// 机构与操作员关系信息访问客户端类构造函数
    /// </summary>
    public OrgUserRelationClient(IServiceProvider provider) : base(provider, "data")
    {
    }

    /// <summary>
    /// 获取机构与操作员关系信息分页列表
    /// </summary>
    [DisplayName("获取机构与操作员关系信息分页列表")]
    public virtual Task<IPagedList<OrgUserRelationItemResponse>> PageAsync(PageOrgUserRelationRequest request, CancellationToken cancellationToken = default)
    {
        // The paging request goes unchanged to both the service and the GET to
        // orgUserRelation/page, whose reply is read as
        // Response<IPagedList<OrgUserRelationItemResponse>>.
        return GetAsync
        (
            service => service.PageAsync(request, cancellationToken),
            baseUri =>
                SendAsAsync<Response<IPagedList<OrgUserRelationItemResponse>>>(HttpMethod.Get, "orgUserRelation/page", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取机构与操作员关系信息列表
    /// </summary>
    [DisplayName("获取机构与操作员关系信息列表")]
    public virtual Task<IEnumerable<OrgUserRelationItemResponse>> GetListAsync(ListOrgUserRelationRequest request, CancellationToken cancellationToken = default)
    {
        // Returns the unpaged list from orgUserRelation/list. Apart from the route and the wrapped
        // IEnumerable result type, it behaves exactly like PageAsync.
        return GetAsync
        (
            service => service.GetListAsync(request, cancellationToken),
            baseUri =>
                SendAsAsync<Response<IEnumerable<OrgUserRelationItemResponse>>>(HttpMethod.Get, "orgUserRelation/list", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取单条机构与操作员关系信息对象实例
    /// </summary>
    [DisplayName("获取单条机构与操作员关系信息对象实例")]
    public virtual Task<OrgUserRelationResponse> GetAsync(KeyOrgUserRelationRequest request, CancellationToken cancellationToken = default)
    {
        // Because its arguments are two lambdas, this call binds to the inherited GetAsync, not
        // recursively to this method, even though both share the same name.
        return GetAsync
        (
            service => service.GetAsync(request, cancellationToken),
            baseUri =>
                SendAsAsync<Response<OrgUserRelationResponse>>(HttpMethod.Get, "orgUserRelation/get", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置机构与操作员关系信息
    /// </summary>
    [DisplayName("设置机构与操作员关系信息")]
    public virtual Task<bool> SetAsync(SetOrgUserRelationRequest request, CancellationToken cancellationToken = default)
    {
        // The CAP topic prefix "Rendanix.DataSync.OrgUserRelation" has to line up with the
        // subscribers; renaming it here alone would stop delivery.
        return SetAsync
        (
            service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgUserRelation:Set", request, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Post, "orgUserRelation/set", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置机构与操作员关系信息同步状态
    /// </summary>
    [DisplayName("设置机构与操作员关系信息同步状态")]
    public virtual Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default)
    {
        // Uses the same three-way pattern as SetAsync. The topic ends in :SetSyncStatus and the
        // POST goes to orgUserRelation/setSyncStatus, so both strings must be changed together
        // with their receivers.
        return SetAsync
        (
            service => service.SetSyncStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgUserRelation:SetSyncStatus", request, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Post, "orgUserRelation/setSyncStatus", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 设置机构与操作员关系信息同步结果
    /// </summary>
    [DisplayName("设置机构与操作员关系信息同步结果")]
    public virtual Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default)
    {
        // Shares the SyncResultRequest type used by other clients; only the OrgUserRelation topic
        // and route distinguish which entity the result is recorded against.
        return SetAsync
        (
            service => service.SetSyncResultAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgUserRelation:SetSyncResult", request, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Post, "orgUserRelation/setSyncResult", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 同步机构与操作员关系信息
    /// </summary>
    [DisplayName("同步机构与操作员关系信息")]
    public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
    {
        // Sends the nullable DateTime as the CAP payload and as the POST body. A null value
        // travels unchanged down every path, so whoever receives it decides what a missing date
        // means.
        return SetAsync
        (
            service => service.SyncUnfinishedAsync(dateTime, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgUserRelation:SyncUnfinished", dateTime, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Post, "orgUserRelation/syncUnfinished", body: dateTime, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 删除机构与操作员关系信息
    /// </summary>
    [DisplayName("删除机构与操作员关系信息")]
    public virtual Task<bool> DeleteAsync(KeyOrgUserRelationRequest request, CancellationToken cancellationToken = default)
    {
        // Deletion goes over HTTP DELETE with the key as the request argument rather than a body.
        // Its CAP message still carries the full KeyOrgUserRelationRequest, just like the other
        // writes.
        return SetAsync
        (
            service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("Rendanix.DataSync.OrgUserRelation:Delete", request, cancellationToken: cancellationToken),
            baseUri =>
                SendAsAsync<Response>(HttpMethod.Delete, "orgUserRelation/delete", request: request, cancellationToken: cancellationToken)
        );
    }
}
