using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 机构负责人信息服务接口
/// </summary>
public interface IOrgLeaderInfoService : ISyncService
{
    /// <summary>
    /// 获取机构负责人信息分页列表
    /// </summary>
    Task<IPagedList<OrgLeaderInfoItemResponse>> PageAsync(PageOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取机构负责人信息列表
    /// </summary>
    Task<IEnumerable<OrgLeaderInfoItemResponse>> GetListAsync(ListOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条机构负责人信息对象实例
    /// </summary>
    Task<OrgLeaderInfoResponse> GetAsync(KeyOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息
    /// </summary>
    Task<bool> SetAsync(SetOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息操作员类型
    /// </summary>
    Task<bool> SetUserTypeAsync(SetUserTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置机构负责人信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除机构负责人信息
    /// </summary>
    Task<bool> DeleteAsync(KeyOrgLeaderInfoRequest request, CancellationToken cancellationToken = default);
}
