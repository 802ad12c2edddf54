using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Keeps Articles in memory for as long as the application runs.
/// </summary>
public class ArticlesRepository : InMemoryRepository<Articles>, IArticlesRepository
{
}
