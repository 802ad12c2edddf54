/*
 * Creates and edits the body-text record of an article. CreateAsync only builds the object and
 * returns it without touching the repository. UpdateAsync loads the record by article id, replaces
 * its content and writes it back through the repository.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Services;
using QuaviNia.XTime.CMS.Enum.Article;

namespace QuaviNia.XTime.CMS.Article.Manager;

public class ArticleInfosManager : DomainService
{
    private readonly IArticleInfosRepository _articleInfosRepository;

    public ArticleInfosManager(IArticleInfosRepository articleInfosRepository)
    {
        _articleInfosRepository = articleInfosRepository;
    }

    public async Task<ArticleInfos> CreateAsync(Guid articleId, string content)
    {
        // The object is built with Guid.Empty, and SetArticleId then supplies the real id, so an
        // empty articleId throws ArgumentException.
        var articleInfo = new ArticleInfos(Guid.Empty, string.Empty);
        articleInfo.SetArticleId(articleId);
        articleInfo.SetContent(content);
        return articleInfo;
    }

    public async Task<ArticleInfos> UpdateAsync(Guid articleId, string content)
    {
        var articleInfo = await _articleInfosRepository.GetAsync(x => x.ArticleId == articleId).ConfigureAwait(false);
        if (articleInfo is null)
        {
            throw new BusinessException("{0}不存在。", nameof(articleId));
        }
        articleInfo.SetContent(content);
        articleInfo = await _articleInfosRepository.UpdateAsync(articleInfo).ConfigureAwait(false);
        return articleInfo;
    }
}
