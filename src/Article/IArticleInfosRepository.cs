using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Repository of ArticleInfos.
/// </summary>
public interface IArticleInfosRepository : IRepository<ArticleInfos>
{
}
