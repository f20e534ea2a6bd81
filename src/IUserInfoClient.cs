using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 操作员用户访问客户端接口
/// </summary>
public interface IUserInfoClient
{
    /// <summary>
    /// 获取操作员用户分页列表
    /// </summary>
    Task<IPagedList<UserInfoItemResponse>> PageAsync(PageUserInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取操作员用户列表
    /// </summary>
    Task<IEnumerable<UserInfoItemResponse>> GetListAsync(ListUserInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条操作员用户对象实例
    /// </summary>
    Task<UserInfoResponse> GetAsync(KeyUserInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户
    /// </summary>
    Task<bool> SetAsync(SetUserInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户性别
    /// </summary>
    Task<bool> SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户证件类型
    /// </summary>
    Task<bool> SetCardTypeAsync(SetCardTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户文化程度
    /// </summary>
    Task<bool> SetCultureLevelAsync(SetCultureLevelRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户政治面貌
    /// </summary>
    Task<bool> SetPoliticalStatusAsync(SetPoliticalStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户在职状态
    /// </summary>
    Task<bool> SetWorkStatusAsync(SetWorkStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户操作员类型
    /// </summary>
    Task<bool> SetUserTypeAsync(SetUserTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步操作员用户
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除操作员用户
    /// </summary>
    Task<bool> DeleteAsync(KeyUserInfoRequest request, CancellationToken cancellationToken = default);
}
