using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 操作员用户分页查询请求类
/// </summary>
public class PageUserInfoRequest : PageRequest
{
}

/// <summary>
/// 操作员用户列表查询请求类
/// </summary>
public class ListUserInfoRequest
{
}

/// <summary>
/// 操作员用户主键请求类
/// </summary>
public class KeyUserInfoRequest : KeyRequest
{
}

/// <summary>
/// 操作员用户设置请求类
/// </summary>
public class SetUserInfoRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 性别
    /// </summary>
    public int Gender { get; set; }

    /// <summary>
    /// 证件类型
    /// </summary>
    public int CardType { get; set; }

    /// <summary>
    /// 文化程度
    /// </summary>
    public int CultureLevel { get; set; }

    /// <summary>
    /// 政治面貌
    /// </summary>
    public int PoliticalStatus { get; set; }

    /// <summary>
    /// 在职状态
    /// </summary>
    public int WorkStatus { get; set; }

    /// <summary>
    /// 操作员类型
    /// </summary>
    public int UserType { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步消息
    /// </summary>
    public string SyncMessage { get; set; }
}
