// Stand-in for the XTime Module module's module repository (not in this repo).
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Module.Module;

public interface IModulesRepository : IRepository<Modules, Guid>
{
}
