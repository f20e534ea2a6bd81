using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人检查信息分页查询请求类
/// </summary>
public class PagePatientInspectionRequest : PageRequest
{
}

/// <summary>
/// 病人检查信息列表查询请求类
/// </summary>
public class ListPatientInspectionRequest
{
}

/// <summary>
/// 病人检查信息主键请求类
/// </summary>
public class KeyPatientInspectionRequest : KeyRequest
{
}

/// <summary>
/// 病人检查信息设置请求类
/// </summary>
public class SetPatientInspectionRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 检查报告文件数据方式
    /// </summary>
    public int ReportFileType { get; set; }

    /// <summary>
    /// 同步状态
    /// </summary>
    public SyncStatus SyncStatus { get; set; }

    /// <summary>
    /// 同步消息
    /// </summary>
    public string SyncMessage { get; set; }
}
