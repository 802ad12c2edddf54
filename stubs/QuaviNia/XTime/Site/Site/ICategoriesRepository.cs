// Stand-in for the XTime Site module's category repository (not in this repo).
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Site.Site;

public interface ICategoriesRepository : IRepository<Categories, Guid>
{
}
