using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Keeps ArticleTags in memory for as long as the application runs.
/// </summary>
public class ArticleTagsRepository : InMemoryRepository<ArticleTags>, IArticleTagsRepository
{
}
