namespace Rendanix.Service;

/// <summary>
/// 设置数据的访问客户端接口
/// </summary>
public interface ISetClient<TRequest>
{
    /// <summary>
    /// 设置数据
    /// </summary>
    Task<bool> SetAsync(TRequest request, CancellationToken cancellationToken = default);
}
