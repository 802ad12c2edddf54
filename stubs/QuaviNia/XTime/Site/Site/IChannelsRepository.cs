// Stand-in for the XTime Site module's channel repository (not in this repo).
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Site.Site;

public interface IChannelsRepository : IRepository<Channels, Guid>
{
}
