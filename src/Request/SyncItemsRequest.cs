using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 同步项分页查询请求类
/// </summary>
public class PageSyncItemsRequest : PageRequest
{
}

/// <summary>
/// 同步项列表查询请求类
/// </summary>
public class ListSyncItemsRequest
{
}

/// <summary>
/// 同步项主键请求类
/// </summary>
public class KeySyncItemsRequest : KeyRequest
{
}

/// <summary>
/// 同步项设置请求类
/// </summary>
public class SetSyncItemsRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 第三方唯一标识
    /// </summary>
    public string OutId { get; set; }

    /// <summary>
    /// 业务平台 Id
    /// </summary>
    public long BusinessId { get; set; }

    /// <summary>
    /// 数据MD5
    /// </summary>
    public string Md5 { get; set; }

    /// <summary>
    /// 源数据MD5
    /// </summary>
    public string OriginMd5 { get; set; }
}

/// <summary>
/// 第三方唯一标识请求类
/// </summary>
public class GetOutRequest
{
    /// <summary>
    /// 第三方唯一标识
    /// </summary>
    public string OutId { get; set; }
}

/// <summary>
/// 业务平台 Id 查询请求类
/// </summary>
public class GetBusinessIdRequest : KeyRequest
{
}

/// <summary>
/// 同步项业务平台唯一标识设置请求类
/// </summary>
public class SetBusinessIdRequest : KeyRequest
{
    /// <summary>
    /// 业务平台 Id
    /// </summary>
    public long BusinessId { get; set; }
}
