// Stand-in for ABP's Volo.Abp.Ddd.Domain FullAuditedAggregateRoot<TKey> (package not served here);
// the audit fields are left out since nothing here reads them.
namespace Volo.Abp.Domain.Entities.Auditing;

public abstract class FullAuditedAggregateRoot<TKey> : Entity<TKey>
{
    protected FullAuditedAggregateRoot()
    {
    }

    protected FullAuditedAggregateRoot(TKey id) : base(id)
    {
    }
}
