using Rendanix.Model.Request;

namespace Rendanix.DataSync.Request;

/// <summary>
/// 病人住院信息分页查询请求类
/// </summary>
public class PagePatientBeHospitalizedRequest : PageRequest
{
}

/// <summary>
/// 病人住院信息列表查询请求类
/// </summary>
public class ListPatientBeHospitalizedRequest
{
}

/// <summary>
/// 病人住院信息主键请求类
/// </summary>
public class KeyPatientBeHospitalizedRequest : KeyRequest
{
}

/// <summary>
/// 病人住院信息设置请求类
/// </summary>
public class SetPatientBeHospitalizedRequest : KeyRequest
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 护理级别
    /// </summary>
    public int NurseLevel { get; set; }

    /// <summary>
    /// 病情状态
    /// </summary>
    public int PathosisStatus { get; set; }

    /// <summary>
    /// 贫困户类别
    /// </summary>
    public int PatientType { get; set; }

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
/// 病人住院信息护理级别设置请求类
/// </summary>
public class SetNurseLevelRequest : KeyRequest
{
    /// <summary>
    /// 护理级别
    /// </summary>
    public int NurseLevel { get; set; }
}

/// <summary>
/// 病人住院信息病情状态设置请求类
/// </summary>
public class SetPathosisStatusRequest : KeyRequest
{
    /// <summary>
    /// 病情状态
    /// </summary>
    public int PathosisStatus { get; set; }
}

/// <summary>
/// 病人住院信息贫困户类别设置请求类
/// </summary>
public class SetPatientTypeRequest : KeyRequest
{
    /// <summary>
    /// 贫困户类别
    /// </summary>
    public int PatientType { get; set; }
}
