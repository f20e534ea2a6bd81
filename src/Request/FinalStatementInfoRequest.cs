using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人费用结算单信息分页查询请求类
/// </summary>
public class PageFinalStatementInfoRequest : PageRequest
{
}

/// <summary>
/// 病人费用结算单信息列表查询请求类
/// </summary>
public class ListFinalStatementInfoRequest
{
}

/// <summary>
/// 病人费用结算单信息主键请求类
/// </summary>
public class KeyFinalStatementInfoRequest : KeyRequest
{
}

/// <summary>
/// 病人费用结算单信息设置请求类
/// </summary>
public class SetFinalStatementInfoRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 费用来源
    /// </summary>
    public int CostsRootIn { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步消息
    /// </summary>
    public string SyncMessage { get; set; }
}

/// <summary>
/// 病人费用结算单信息费用来源设置请求类
/// </summary>
public class SetCostsRootInRequest : KeyRequest
{
    /// <summary>
    /// 费用来源
    /// </summary>
    public int CostsRootIn { get; set; }
}
