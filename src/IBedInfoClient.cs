using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 床位信息访问客户端接口
/// </summary>
public interface IBedInfoClient
{
    /// <summary>
    /// 获取床位信息分页列表
    /// </summary>
    Task<IPagedList<BedInfoItemResponse>> PageAsync(PageBedInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取床位信息列表
    /// </summary>
    Task<IEnumerable<BedInfoItemResponse>> GetListAsync(ListBedInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条床位信息对象实例
    /// </summary>
    Task<BedInfoResponse> GetAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置床位信息
    /// </summary>
    Task<bool> SetAsync(SetBedInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置床位信息床位状态
    /// </summary>
    Task<bool> SetBedStatusAsync(SetBedStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置床位信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置床位信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步床位信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除床位信息
    /// </summary>
    Task<bool> DeleteAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default);
}
