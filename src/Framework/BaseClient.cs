/*
 * Base for clients that route each call to one backend, chosen at call time from the service
 * provider: a registered TService runs in-process; otherwise writes go to a registered CAP
 * publisher; otherwise the call goes to a remote HTTP service through a named HttpClient. GetAsync
 * and SetAsync take one delegate per route, and the remote delegates receive the named client's
 * BaseAddress. SendAsAsync sends one request through the same named client, turning a request
 * object into a query string and a body into JSON. Lookups are repeated on every call, so nothing
 * about the chosen route is kept between calls.
 */
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using DotNetCore.CAP;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Primitives;

namespace Rendanix.Service;

/// <summary>
/// 访问客户端基类：每个调用按顺序选择本地服务、CAP 总线（仅写入）或远程 HTTP 服务
/// </summary>
/// <typeparam name="TService">本地服务接口</typeparam>
public abstract class BaseClient<TService> where TService : class
{
    /// <summary>
    /// Null properties are dropped so that unset fields add no query parameters. The Web defaults
    /// make the parameter names camelCase.
    /// </summary>
    private static readonly JsonSerializerOptions QueryOptions = new(JsonSerializerDefaults.Web) { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

    private readonly IServiceProvider _provider;
    /// <summary>
    /// Every remote call resolves its HttpClient by this name, so it must match an AddHttpClient
    /// registration.
    /// </summary>
    private readonly string _name;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider">服务提供者</param>
    /// <param name="name">远程服务的 HttpClient 名称，其 BaseAddress 为远程服务地址</param>
    protected BaseClient(IServiceProvider provider, string name)
    {
        _provider = provider;
        _name = name;
    }

    /// <summary>
    /// 读取数据：注册了本地服务时调用本地服务，否则调用远程服务；远程返回失败时抛出 InvalidOperationException
    /// </summary>
    protected async Task<T> GetAsync<T>(Func<TService, Task<T>> local, Func<Uri, Task<Response<T>>> remote)
    {
        var service = _provider.GetService<TService>();
        if (service != null)
        {
            return await local(service);
        }

        // The client is created only to read its BaseAddress; the delegate does the sending. This
        // throws if IHttpClientFactory is not registered.
        var response = await remote(CreateClient().BaseAddress);
        if (!response.Success)
        {
            throw new InvalidOperationException(response.Message);
        }

        return response.Data;
    }

    /// <summary>
    /// 写入数据：注册了本地服务时调用本地服务，否则注册了 CAP 时发布消息，否则调用远程服务；都没有时返回 false
    /// </summary>
    protected async Task<bool> SetAsync(Func<TService, Task<bool>> local, Func<ICapPublisher, Task> publish, Func<Uri, Task<Response>> remote = null)
    {
        var service = _provider.GetService<TService>();
        if (service != null)
        {
            return await local(service);
        }

        var publisher = _provider.GetService<ICapPublisher>();
        if (publisher != null)
        {
            await publish(publisher);
            // Success here means only that the publish task completed.
            return true;
        }

        if (remote == null)
        {
            // With no local service, no publisher and no remote delegate, the write is dropped.
            return false;
        }

        var response = await remote(CreateClient().BaseAddress);
        return response.Success;
    }

    /// <summary>
    /// 向远程服务发送请求：request 作为查询字符串，body 作为 JSON 内容，返回内容读作 T
    /// </summary>
    protected async Task<T> SendAsAsync<T>(HttpMethod method, string requestUri, IDictionary<string, StringValues> headers = null, object request = null, object body = null, JsonSerializerOptions serializerOptions = null, Encoding encoding = null, string contentType = "application/json", TimeSpan? timeout = null, CancellationToken cancellationToken = default)
    {
        var options = serializerOptions ?? JsonSerializerOptions.Web;
        // requestUri should carry no query of its own, because ToQueryString appends one starting
        // with "?".
        using var message = new HttpRequestMessage(method, requestUri + ToQueryString(request));
        foreach (var header in headers ?? new Dictionary<string, StringValues>())
        {
            message.Headers.TryAddWithoutValidation(header.Key, (IEnumerable<string>)header.Value);
        }

        if (body != null)
        {
            message.Content = new StringContent(JsonSerializer.Serialize(body, body.GetType(), options), encoding ?? Encoding.UTF8, contentType);
        }

        // The linked source lets either the caller's token or the timeout cancel both the send and
        // the body read.
        using var cancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        if (timeout.HasValue)
        {
            cancellation.CancelAfter(timeout.Value);
        }

        using var response = await CreateClient().SendAsync(message, cancellation.Token);
        // A non-success status throws before the body is read.
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<T>(options, cancellation.Token);
    }

    private HttpClient CreateClient() => _provider.GetRequiredService<IHttpClientFactory>().CreateClient(_name);

    private static string ToQueryString(object request)
    {
        if (request == null)
        {
            return string.Empty;
        }

        // String values go in unquoted, and other values as raw JSON text. For example, Name
        // "1-01" and Page 2 give "?name=1-01&page=2".
        var element = JsonSerializer.SerializeToElement(request, request.GetType(), QueryOptions);
        var pairs = element.EnumerateObject()
            .Select(property => $"{Uri.EscapeDataString(property.Name)}={Uri.EscapeDataString(property.Value.ValueKind == JsonValueKind.String ? property.Value.GetString() : property.Value.GetRawText())}");
        var query = string.Join("&", pairs);
        // A request whose properties are all null yields no "?" at all.
        return query.Length == 0 ? string.Empty : "?" + query;
    }
}
