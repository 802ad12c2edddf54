// Stand-in for ABP's Volo.Abp.Data DataFilter (package not served here): the in-memory
// repositories have no tenant or soft-delete filter, so there is nothing to switch off.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Data;

public class DataFilter : ISingletonDependency
{
    public void Disable<TFilter>() where TFilter : class
    {
    }
}
