using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Repository of ArticleCategories.
/// </summary>
public interface IArticleCategoriesRepository : IRepository<ArticleCategories>
{
}
