using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Keeps ArticleCategories in memory for as long as the application runs.
/// </summary>
public class ArticleCategoriesRepository : InMemoryRepository<ArticleCategories>, IArticleCategoriesRepository
{
}
