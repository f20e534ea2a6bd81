using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人分娩信息服务接口
/// </summary>
public interface IPatientChildbirthService : ISyncService
{
    /// <summary>
    /// 获取病人分娩信息分页列表
    /// </summary>
    Task<IPagedList<PatientChildbirthItemResponse>> PageAsync(PagePatientChildbirthRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人分娩信息列表
    /// </summary>
    Task<IEnumerable<PatientChildbirthItemResponse>> GetListAsync(ListPatientChildbirthRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人分娩信息对象实例
    /// </summary>
    Task<PatientChildbirthResponse> GetAsync(KeyPatientChildbirthRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人分娩信息
    /// </summary>
    Task<bool> SetAsync(SetPatientChildbirthRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人分娩信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人分娩信息
    /// </summary>
    Task<bool> DeleteAsync(KeyPatientChildbirthRequest request, CancellationToken cancellationToken = default);
}
