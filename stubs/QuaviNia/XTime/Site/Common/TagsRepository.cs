// Stand-in for the XTime Site module's tag repository (not in this repo), kept in memory.
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Site.Common;

public class TagsRepository : InMemoryRepository<Tags>, ITagsRepository
{
}
