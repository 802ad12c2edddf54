// Stand-in for the XTime Site module's category manager (not in this repo).
using Volo.Abp.Domain.Services;

namespace QuaviNia.XTime.Site.Site.Manager;

public class CategoriesManager : DomainService
{
    private readonly ICategoriesRepository _categoriesRepository;

    public CategoriesManager(ICategoriesRepository categoriesRepository)
    {
        _categoriesRepository = categoriesRepository;
    }

    /// <summary>
    /// The categories with these ids and all their ancestors, each once; unknown ids are passed over.
    /// </summary>
    public async Task<List<Categories>> GetCategoryParents(List<Guid> categoryIds)
    {
        var all = await _categoriesRepository.GetListAsync(x => true).ConfigureAwait(false);
        var result = new List<Categories>();
        foreach (var categoryId in categoryIds)
        {
            var category = all.Find(x => x.Id == categoryId);
            while (category != null && result.Contains(category) is false)
            {
                result.Add(category);
                category = all.Find(x => x.Id == category.ParentId);
            }
        }
        return result;
    }
}
