namespace Rendanix.Model;

/// <summary>
/// 分页列表类
/// </summary>
public class PagedList<T> : IPagedList<T>
{
    /// <inheritdoc />
    public int PageIndex { get; set; }

    /// <inheritdoc />
    public int PageSize { get; set; }

    /// <inheritdoc />
    public int TotalCount { get; set; }

    /// <inheritdoc />
    public IList<T> Items { get; set; } = new List<T>();
}
