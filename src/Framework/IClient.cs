namespace Rendanix.Service;

/// <summary>
/// 访问客户端标记接口
/// </summary>
public interface IClient
{
}
