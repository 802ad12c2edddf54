/*
 * Builds the category links of an article. CreateAsync asks CategoriesManager for the parents of
 * the given categories and turns each returned category into an ArticleCategories object for the
 * article; the list is returned, not inserted. UpdateAsync runs in a unit of work: it compares the
 * article's stored links with the requested ids, deletes links that are no longer requested and
 * passes only the new ids to CreateAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Services;
using Volo.Abp.Uow;
using QuaviNia.XTime.Site.Site.Manager;

namespace QuaviNia.XTime.CMS.Article.Manager;

public class ArticleCategroiesManager : DomainService
{
    private readonly IArticlesRepository _articlesRepository;
    private readonly CategoriesManager _categoriesManager;
    private readonly IArticleCategoriesRepository _articleCategoriesRepository;
    private readonly IUnitOfWorkManager _unitOfWorkManager;

    public ArticleCategroiesManager(IArticlesRepository articlesRepository, IArticleCategoriesRepository articleCategoriesRepository, CategoriesManager categoriesManager, IUnitOfWorkManager unitOfWorkManager)
    {
        _articlesRepository = articlesRepository;
        _articleCategoriesRepository = articleCategoriesRepository;
        _categoriesManager = categoriesManager;
        _unitOfWorkManager = unitOfWorkManager;
    }
    public async Task<List<ArticleCategories>> CreateAsync(Guid articleId, List<Guid> categoryIdList)
    {
        List<ArticleCategories> articleCategories = new List<ArticleCategories>();
        // An empty list skips the category lookup and returns an empty result; a null list makes
        // Any throw ArgumentNullException.
        if (categoryIdList.Any() is false)
        {
            return articleCategories;
        }
        // One link is made per category that GetCategoryParents returns, using that category's Id,
        // so which categories end up linked follows that method's result.
        var categories = await _categoriesManager.GetCategoryParents(categoryIdList).ConfigureAwait(false);
        foreach (var category in categories)
        {
            articleCategories.Add(new ArticleCategories(articleId, category.Id));
        }
        return articleCategories;
    }
    [UnitOfWork]
    public async Task<List<ArticleCategories>> UpdateAsync(Guid articleId, List<Guid> categoryIdList)
    {
        List<ArticleCategories> articleCategories = new List<ArticleCategories>();
        var existCategories = await _articleCategoriesRepository.GetListAsync(x => x.ArticleId == articleId).ConfigureAwait(false);
        List<Guid> existCategoryIds = new List<Guid>();
        // Example: stored ids {A, B} and requested {B, C} give retain = {B}, delete = {A} and add
        // = {C}, so the link to A is deleted and CreateAsync receives [C].
        if (existCategories.Any())
        {
            existCategoryIds = existCategories.Select(x => x.CategoryId).ToList();
            var retainCategoryIds = categoryIdList.Where(x => existCategoryIds.Contains(x)).ToList();
            var deleteCategoryIds = existCategoryIds.Where(x => retainCategoryIds.Contains(x) is false);
            var addCategoryIds = categoryIdList.Where(x => retainCategoryIds.Contains(x) is false).ToList();
            await _articleCategoriesRepository.DeleteAsync(x => x.ArticleId == articleId && deleteCategoryIds.Contains(x.CategoryId)).ConfigureAwait(false);
            articleCategories = await CreateAsync(articleId, addCategoryIds).ConfigureAwait(false);
        }
        else
        {
            // With no stored links, every requested id goes to CreateAsync.
            articleCategories = await CreateAsync(articleId, categoryIdList).ConfigureAwait(false);
        }
        return articleCategories;
    }
}
