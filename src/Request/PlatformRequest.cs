using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 第三方平台分页查询请求类
/// </summary>
public class PagePlatformRequest : PageRequest
{
}

/// <summary>
/// 第三方平台列表查询请求类
/// </summary>
public class ListPlatformRequest
{
}

/// <summary>
/// 第三方平台主键请求类
/// </summary>
public class KeyPlatformRequest : KeyRequest
{
}

/// <summary>
/// 第三方平台设置请求类
/// </summary>
public class SetPlatformRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 采集方式
    /// </summary>
    public int CollectMethod { get; set; }
}
