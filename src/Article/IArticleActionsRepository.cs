using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.CMS.Article;
/// <summary>
/// Repository of ArticleActions.
/// </summary>
public interface IArticleActionsRepository : IRepository<ArticleActions, Guid>
{
}
