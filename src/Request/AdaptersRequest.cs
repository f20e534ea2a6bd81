using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 数据拉取/推送适配器分页查询请求类
/// </summary>
public class PageAdaptersRequest : PageRequest
{
}

/// <summary>
/// 数据拉取/推送适配器列表查询请求类
/// </summary>
public class ListAdaptersRequest
{
}

/// <summary>
/// 数据拉取/推送适配器主键请求类
/// </summary>
public class KeyAdaptersRequest : KeyRequest
{
}

/// <summary>
/// 数据拉取/推送适配器设置请求类
/// </summary>
public class SetAdaptersRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }
}
