using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人血袋排台信息分页查询请求类
/// </summary>
public class PagePatientBloodBagInfoRequest : PageRequest
{
}

/// <summary>
/// 病人血袋排台信息列表查询请求类
/// </summary>
public class ListPatientBloodBagInfoRequest
{
}

/// <summary>
/// 病人血袋排台信息主键请求类
/// </summary>
public class KeyPatientBloodBagInfoRequest : KeyRequest
{
}

/// <summary>
/// 病人血袋排台信息设置请求类
/// </summary>
public class SetPatientBloodBagInfoRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 血液种类
    /// </summary>
    public int BloodKind { get; set; }

    /// <summary>
    /// 血型
    /// </summary>
    public int BloodType { get; set; }

    /// <summary>
    /// 输血途径
    /// </summary>
    public int BloodWay { get; set; }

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
/// 病人血袋排台信息血液种类设置请求类
/// </summary>
public class SetBloodKindRequest : KeyRequest
{
    /// <summary>
    /// 血液种类
    /// </summary>
    public int BloodKind { get; set; }
}

/// <summary>
/// 病人血袋排台信息血型设置请求类
/// </summary>
public class SetBloodTypeRequest : KeyRequest
{
    /// <summary>
    /// 血型
    /// </summary>
    public int BloodType { get; set; }
}

/// <summary>
/// 病人血袋排台信息输血途径设置请求类
/// </summary>
public class SetBloodWayRequest : KeyRequest
{
    /// <summary>
    /// 输血途径
    /// </summary>
    public int BloodWay { get; set; }
}
