// Stand-in for ABP's Volo.Abp.Uow IUnitOfWorkManager (package not served here).
namespace Volo.Abp.Uow;

public interface IUnitOfWorkManager
{
}
