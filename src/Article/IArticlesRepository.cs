using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Repository of Articles.
/// </summary>
public interface IArticlesRepository : IRepository<Articles, Guid>
{
}
