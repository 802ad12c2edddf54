using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Keeps ArticleActions in memory for as long as the application runs.
/// </summary>
public class ArticleActionsRepository : InMemoryRepository<ArticleActions>, IArticleActionsRepository
{
}
