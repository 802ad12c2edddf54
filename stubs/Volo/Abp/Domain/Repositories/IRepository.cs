// Stand-in for ABP's Volo.Abp.Ddd.Domain IRepository<TEntity> (package not served here), with the
// calls that this system makes.
using System.Linq.Expressions;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity> where TEntity : Entity
{
    Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate);

    /// <summary>
    /// The first entity that matches, or null where none does.
    /// </summary>
    Task<TEntity> GetAsync(Expression<Func<TEntity, bool>> predicate);

    Task<TEntity> InsertAsync(TEntity entity);

    Task<TEntity> UpdateAsync(TEntity entity);

    Task DeleteAsync(Expression<Func<TEntity, bool>> predicate);
}
