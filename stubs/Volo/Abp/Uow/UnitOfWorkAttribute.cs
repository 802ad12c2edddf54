// Stand-in for ABP's Volo.Abp.Uow UnitOfWorkAttribute (package not served here): a marker, since
// the in-memory repositories need no transaction.
namespace Volo.Abp.Uow;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Interface)]
public class UnitOfWorkAttribute : Attribute
{
}
