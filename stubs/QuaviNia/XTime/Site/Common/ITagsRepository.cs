// Stand-in for the XTime Site module's tag repository (not in this repo).
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Site.Common;

public interface ITagsRepository : IRepository<Tags, Guid>
{
}
