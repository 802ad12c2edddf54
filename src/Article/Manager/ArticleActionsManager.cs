/*
 * Creates user-action records for articles. CreateAsync builds an action with placeholder ids, and
 * SetArticleId then loads the article and copies its id, SiteId and ChannelId onto the action, so
 * site and channel come from the stored article, not from the caller. The type and user are set
 * next, and only then is the action inserted through the repository.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Services;
using QuaviNia.XTime.CMS.Enum.Article;

namespace QuaviNia.XTime.CMS.Article.Manager;

public class ArticleActionsManager : DomainService
{
    private readonly IArticlesRepository _articlesRepository;
    private readonly IArticleActionsRepository _articleActionsRepository;

    public ArticleActionsManager(IArticlesRepository articlesRepository, IArticleActionsRepository articleActionsRepository)
    {
        _articlesRepository = articlesRepository;
        _articleActionsRepository = articleActionsRepository;
    }

    /// <summary>
    /// Records the action of a user on an article.
    /// </summary>
    public async Task<ArticleActions> CreateAsync(Guid articleId, Guid userId, ArticleActionType type)
    {
        // The empty ids and the shared type are placeholders that the next three calls overwrite.
        // An undefined type makes SetType throw after the article lookup but before the insert.
        var articleActions = new ArticleActions(GuidGenerator.Create(), Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, ArticleActionType.shared);
        await SetArticleId(articleActions, articleId).ConfigureAwait(false);
        articleActions.SetType(type);
        articleActions.SetUserId(userId);
        articleActions = await _articleActionsRepository.InsertAsync(articleActions).ConfigureAwait(false);
        return articleActions;
    }


    private async Task SetArticleId([Required(ErrorMessage = "{0}不能为空。")] ArticleActions articleActions, [Required(ErrorMessage = "{0}不能为空。")] Guid articleId)
    {
        // The action is only inserted for existing articles.
        var model = await _articlesRepository.GetAsync(articleId).ConfigureAwait(false);
        if (model is null)
        {
            throw new BusinessException("{0}不存在。", nameof(articleId));
        }
        // These assignments use the setters directly, which is allowed because SiteId's setter is
        // internal to this assembly.
        articleActions.ArticleId = articleId;
        articleActions.SiteId = model.SiteId;
        articleActions.ChannelId = model.ChannelId;
    }
}
