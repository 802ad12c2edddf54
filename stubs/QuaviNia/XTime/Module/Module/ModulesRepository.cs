// Stand-in for the XTime Module module's module repository (not in this repo), kept in memory.
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Module.Module;

public class ModulesRepository : InMemoryRepository<Modules>, IModulesRepository
{
}
