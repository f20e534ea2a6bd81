using System.Text.Json.Serialization;

namespace Rendanix.Model;

/// <summary>
/// 分页列表接口
/// </summary>
[JsonConverter(typeof(PagedListJsonConverter))]
public interface IPagedList<T>
{
    /// <summary>
    /// 页码，从 1 开始
    /// </summary>
    int PageIndex { get; }

    /// <summary>
    /// 每页条数
    /// </summary>
    int PageSize { get; }

    /// <summary>
    /// 总条数
    /// </summary>
    int TotalCount { get; }

    /// <summary>
    /// 当前页的数据
    /// </summary>
    IList<T> Items { get; }
}
