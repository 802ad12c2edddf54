using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Keeps ArticleInfos in memory for as long as the application runs.
/// </summary>
public class ArticleInfosRepository : InMemoryRepository<ArticleInfos>, IArticleInfosRepository
{
}
