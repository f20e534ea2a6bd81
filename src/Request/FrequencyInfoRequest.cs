using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 医嘱频次信息分页查询请求类
/// </summary>
public class PageFrequencyInfoRequest : PageRequest
{
}

/// <summary>
/// 医嘱频次信息列表查询请求类
/// </summary>
public class ListFrequencyInfoRequest
{
}

/// <summary>
/// 医嘱频次信息主键请求类
/// </summary>
public class KeyFrequencyInfoRequest : KeyRequest
{
}

/// <summary>
/// 医嘱频次信息设置请求类
/// </summary>
public class SetFrequencyInfoRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 频次周期单位
    /// </summary>
    public int FreqIntervalUnit { get; set; }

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
/// 医嘱频次信息频次周期单位设置请求类
/// </summary>
public class SetFreqIntervalUnitRequest : KeyRequest
{
    /// <summary>
    /// 频次周期单位
    /// </summary>
    public int FreqIntervalUnit { get; set; }
}
