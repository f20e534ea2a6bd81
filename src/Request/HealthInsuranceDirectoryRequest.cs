using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 医保报销目录信息分页查询请求类
/// </summary>
public class PageHealthInsuranceDirectoryRequest : PageRequest
{
}

/// <summary>
/// 医保报销目录信息列表查询请求类
/// </summary>
public class ListHealthInsuranceDirectoryRequest
{
}

/// <summary>
/// 医保报销目录信息主键请求类
/// </summary>
public class KeyHealthInsuranceDirectoryRequest : KeyRequest
{
}

/// <summary>
/// 医保报销目录信息设置请求类
/// </summary>
public class SetHealthInsuranceDirectoryRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步消息
    /// </summary>
    public string SyncMessage { get; set; }
}
