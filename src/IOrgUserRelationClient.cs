using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 机构与操作员关系信息访问客户端接口
/// </summary>
public interface IOrgUserRelationClient
{
    /// <summary>
    /// 获取机构与操作员关系信息分页列表
    /// </summary>
    Task<IPagedList<OrgUserRelationItemResponse>> PageAsync(PageOrgUserRelationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取机构与操作员关系信息列表
    /// </summary>
    Task<IEnumerable<OrgUserRelationItemResponse>> GetListAsync(ListOrgUserRelationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条机构与操作员关系信息对象实例
    /// </summary>
    Task<OrgUserRelationResponse> GetAsync(KeyOrgUserRelationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构与操作员关系信息
    /// </summary>
    Task<bool> SetAsync(SetOrgUserRelationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构与操作员关系信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构与操作员关系信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步机构与操作员关系信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除机构与操作员关系信息
    /// </summary>
    Task<bool> DeleteAsync(KeyOrgUserRelationRequest request, CancellationToken cancellationToken = default);
}
