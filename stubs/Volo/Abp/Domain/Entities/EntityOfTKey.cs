// Stand-in for ABP's Volo.Abp.Ddd.Domain Entity<TKey> (package not served here).
namespace Volo.Abp.Domain.Entities;

/// <summary>
/// An entity with a single key named Id.
/// </summary>
public abstract class Entity<TKey> : Entity
{
    public virtual TKey Id { get; protected set; }

    protected Entity()
    {
    }

    protected Entity(TKey id)
    {
        Id = id;
    }

    public override object[] GetKeys()
    {
        return new object[] { Id };
    }
}
