using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 病人费用结算单信息访问客户端接口
/// </summary>
public interface IFinalStatementInfoClient
{
    /// <summary>
    /// 获取病人费用结算单信息分页列表
    /// </summary>
    Task<IPagedList<FinalStatementInfoItemResponse>> PageAsync(PageFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人费用结算单信息列表
    /// </summary>
    Task<IEnumerable<FinalStatementInfoItemResponse>> GetListAsync(ListFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人费用结算单信息对象实例
    /// </summary>
    Task<FinalStatementInfoResponse> GetAsync(KeyFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息
    /// </summary>
    Task<bool> SetAsync(SetFinalStatementInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息费用来源
    /// </summary>
    Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息同步状态
    /// </summary>
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人费用结算单信息同步结果
    /// </summary>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步病人费用结算单信息
    /// </summary>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人费用结算单信息
    /// </summary>
    Task<bool> DeleteAsync(KeyFinalStatementInfoRequest request, CancellationToken cancellationToken = default);
}
