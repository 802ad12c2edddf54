using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Repository of ArticleTags.
/// </summary>
public interface IArticleTagsRepository : IRepository<ArticleTags>
{
}
