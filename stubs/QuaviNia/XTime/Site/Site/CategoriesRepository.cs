// Stand-in for the XTime Site module's category repository (not in this repo), kept in memory.
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Site.Site;

public class CategoriesRepository : InMemoryRepository<Categories>, ICategoriesRepository
{
}
