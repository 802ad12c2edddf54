// Stand-in for ABP's Volo.Abp.Ddd.Domain DomainService (package not served here).
using Volo.Abp.DependencyInjection;
using Volo.Abp.Guids;

namespace Volo.Abp.Domain.Services;

/// <summary>
/// Base of the domain managers; each is registered as a transient service.
/// </summary>
public abstract class DomainService : ITransientDependency
{
    protected SimpleGuidGenerator GuidGenerator => SimpleGuidGenerator.Instance;
}
