namespace Rendanix.Model.Request;

/// <summary>
/// 分页查询请求类
/// </summary>
public class PageRequest
{
    /// <summary>
    /// 页码，从 1 开始
    /// </summary>
    public int PageIndex { get; set; } = 1;

    /// <summary>
    /// 每页条数
    /// </summary>
    public int PageSize { get; set; } = 20;
}
