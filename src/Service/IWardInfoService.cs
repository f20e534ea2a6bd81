using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病房信息服务接口
/// </summary>
public interface IWardInfoService
{
    /// <summary>
    /// 获取病房信息分页列表
    /// </summary>
    Task<IPagedList<WardInfoItemResponse>> PageAsync(PageWardInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病房信息列表
    /// </summary>
    Task<IEnumerable<WardInfoItemResponse>> GetListAsync(ListWardInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病房信息对象实例
    /// </summary>
    Task<WardInfoResponse> GetAsync(KeyWardInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病房信息
    /// </summary>
    Task<bool> SetAsync(SetWardInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病房信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病房信息
    /// </summary>
    Task<bool> DeleteAsync(KeyWardInfoRequest request, CancellationToken cancellationToken = default);
}
