// Stand-in for ABP's Volo.Abp.Uow UnitOfWorkManager (package not served here): the in-memory
// repositories need no transaction, so it has nothing to manage.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Uow;

public class UnitOfWorkManager : IUnitOfWorkManager, ISingletonDependency
{
}
