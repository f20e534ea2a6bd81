/*
 * Uses the same delegate-handing pattern for fetch tasks, built on IFetchTaskService and passing
 * "dataTask" to the base constructor. Reads give the inherited GetAsync a service call and a GET
 * to a "fetchTask/..." route. Writes give SetAsync a service call, a topic publish and an HTTP
 * request. The sync operation is the exception and offers no HTTP form.
 */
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
using Response = Rendanix.Model.Response;

/// <summary>
/// 抓取任务访问客户端类
/// </summary>
[DisplayName("抓取任务访问客户端类")]
[Description("抓取任务访问客户端类")]
public class FetchTaskClient : BaseClient<IFetchTaskService>, IFetchTaskClient, ISetClient<SetFetchTaskRequest>
{
    /// <summary>
    /// 获取抓取任务列表
    /// </summary>
    [DisplayName("获取抓取任务列表")]
    public virtual Task<IEnumerable<FetchTaskItem>> GetTasksAsync(CancellationToken cancellationToken = default)
    {
        // Takes no filter, so only the token goes out. The element type is FetchTaskItem, not the
        // FetchTaskItemResponse returned by GetListAsync, so the two list calls are not
        // interchangeable.
        return GetAsync(
            service => service.GetTasksAsync(cancellationToken)
            , baseUri => SendAsAsync<Response<IEnumerable<FetchTaskItem>>>(HttpMethod.Get, "fetchTask/tasks", cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public FetchTaskClient(IServiceProvider provider) : base(provider, "dataTask")
    {
    }

    #region 查询

    /// <summary>
    /// 获取抓取任务分页列表
    /// </summary>
    [DisplayName("获取抓取任务分页列表")]
    public virtual Task<IPagedList<FetchTaskItemResponse>> PageAsync(PageFetchTaskRequest request, CancellationToken cancellationToken = default)
    {
        // The page filter goes as GET request parameters. The HTTP reply is typed as a Response
        // wrapper while the service yields the page directly.
        return GetAsync(
            service => service.PageAsync(request, cancellationToken)
            , baseUri => SendAsAsync<Response<IPagedList<FetchTaskItemResponse>>>(HttpMethod.Get, "fetchTask/page", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取抓取任务列表
    /// </summary>
    [DisplayName("获取抓取任务列表")]
    public virtual Task<IEnumerable<FetchTaskItemResponse>> GetListAsync(ListFetchTaskRequest request, CancellationToken cancellationToken = default)
    {
        // Returns the full filtered sequence from "fetchTask/list"; the generic type must match
        // what that endpoint returns.
        return GetAsync(
            service => service.GetListAsync(request, cancellationToken)
            , baseUri => SendAsAsync<Response<IEnumerable<FetchTaskItemResponse>>>(HttpMethod.Get, "fetchTask/list", request: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取单条抓取任务对象实例
    /// </summary>
    [DisplayName("获取单条抓取任务对象实例")]
    public virtual Task<FetchTaskResponse> GetAsync(KeyFetchTaskRequest request, CancellationToken cancellationToken = default)
    {
        // Lambda arguments make this bind to the base class's delegate-taking GetAsync, not back
        // into this overload.
        return GetAsync(
            service => service.GetAsync(request, cancellationToken)
            , baseUri => SendAsAsync<Response<FetchTaskResponse>>(HttpMethod.Get, "fetchTask/get", request: request, cancellationToken: cancellationToken)
        );
    }
    #endregion

    #region 操作

    /// <summary>
    /// 设置抓取任务
    /// </summary>
    [DisplayName("设置抓取任务")]
    public virtual Task<bool> SetAsync(SetFetchTaskRequest request, CancellationToken cancellationToken = default)
    {
        // The request is the POST body and the published content. Subscribers bind to
        // "Rendanix.DataSync.FetchTask:Set", so renaming that topic breaks them.
        return SetAsync(
           service => service.SetAsync(request, cancellationToken)
           , publisher => publisher.PublishAsync("Rendanix.DataSync.FetchTask:Set", request, cancellationToken: cancellationToken)
           , baseUri => SendAsAsync<Response>(HttpMethod.Post, "fetchTask/set", body: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// Takes a SyncRequest wrapping SetFetchTaskRequest, the same payload type named in the class's
    /// ISetClient&lt;SetFetchTaskRequest&gt; declaration.
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetFetchTaskRequest> request, CancellationToken cancellationToken = default)
    {
        // Only two delegates reach SetAsync here, with no HTTP route. The operation can therefore
        // only run as a direct service call or as a publish under the ":Sync" topic.
        return SetAsync(
            service => service.SyncAsync(request, cancellationToken)
            , publisher => publisher.PublishAsync("Rendanix.DataSync.FetchTask:Sync", request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 删除抓取任务
    /// </summary>
    [DisplayName("删除抓取任务")]
    public virtual Task<bool> DeleteAsync(KeyFetchTaskRequest request, CancellationToken cancellationToken = default)
    {
        // Sends the key as DELETE request parameters, not a body, while the message publishes the
        // whole key request.
        return SetAsync(
            service => service.DeleteAsync(request, cancellationToken)
            , publisher => publisher.PublishAsync("Rendanix.DataSync.FetchTask:Delete", request, cancellationToken: cancellationToken)
            , baseUri => SendAsAsync<Response>(HttpMethod.Delete, "fetchTask/delete", request: request, cancellationToken: cancellationToken)
        );
    }
    #endregion
}
