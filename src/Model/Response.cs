namespace Rendanix.Model;

/// <summary>
/// 响应结果类
/// </summary>
public class Response
{
    /// <summary>
    /// 是否成功
    /// </summary>
    public bool Success { get; set; }

    /// <summary>
    /// 消息
    /// </summary>
    public string Message { get; set; }
}

/// <summary>
/// 带数据的响应结果类
/// </summary>
public class Response<T> : Response
{
    /// <summary>
    /// 数据
    /// </summary>
    public T Data { get; set; }
}
