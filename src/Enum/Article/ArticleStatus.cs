namespace QuaviNia.XTime.CMS.Enum.Article;

/// <summary>
/// 文章状态
/// </summary>
public enum ArticleStatus
{
    /// <summary>
    /// 草稿
    /// </summary>
    draft,
    /// <summary>
    /// 已发布
    /// </summary>
    published
}
