// Stand-in for ABP's Volo.Abp.Ddd.Domain IRepository<TEntity, TKey> (package not served here).
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity, TKey> : IRepository<TEntity> where TEntity : Entity<TKey>
{
    /// <summary>
    /// The entity with this id, or null where there is none.
    /// </summary>
    Task<TEntity> GetAsync(TKey id) => GetAsync(x => x.Id.Equals(id));
}
