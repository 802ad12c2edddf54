namespace QuaviNia.XTime.CMS.Enum.Article;

/// <summary>
/// 文章操作类型
/// </summary>
public enum ArticleActionType
{
    /// <summary>
    /// 收藏
    /// </summary>
    favorite,
    /// <summary>
    /// 分享
    /// </summary>
    shared
}
