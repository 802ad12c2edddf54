// Stand-in for ABP's database providers (packages not served here): a repository that keeps its
// entities in a list for as long as the application runs.
using System.Linq.Expressions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories;

public abstract class InMemoryRepository<TEntity> : IRepository<TEntity>, ISingletonDependency
    where TEntity : Entity
{
    private readonly List<TEntity> _entities = new List<TEntity>();

    public Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate)
    {
        return Task.FromResult(_entities.Where(predicate.Compile()).ToList());
    }

    public Task<TEntity> GetAsync(Expression<Func<TEntity, bool>> predicate)
    {
        return Task.FromResult(_entities.FirstOrDefault(predicate.Compile()));
    }

    public Task<TEntity> InsertAsync(TEntity entity)
    {
        _entities.Add(entity);
        return Task.FromResult(entity);
    }

    /// <summary>
    /// Replaces the stored entity that has the same keys.
    /// </summary>
    public Task<TEntity> UpdateAsync(TEntity entity)
    {
        var index = _entities.FindIndex(x => x.GetKeys().SequenceEqual(entity.GetKeys()));
        if (index < 0)
        {
            throw new InvalidOperationException($"There is no {typeof(TEntity).Name} with these keys.");
        }
        _entities[index] = entity;
        return Task.FromResult(entity);
    }

    public Task DeleteAsync(Expression<Func<TEntity, bool>> predicate)
    {
        _entities.RemoveAll(new Predicate<TEntity>(predicate.Compile()));
        return Task.CompletedTask;
    }
}
