// Stand-in for ABP's Volo.Abp.Ddd.Domain Entity (package not served here).
namespace Volo.Abp.Domain.Entities;

/// <summary>
/// An entity is told apart by the values of its keys.
/// </summary>
public abstract class Entity
{
    public abstract object[] GetKeys();
}
