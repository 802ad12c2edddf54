// Stand-in for ABP's Volo.Abp.Data DataFilter (package not served here): the in-memory
// repositories have no tenant or soft-delete filter, so there is nothing to switch off or back on.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Data;

public class DataFilter : ISingletonDependency
{
    /// <summary>
    /// Returns the handle whose disposal turns the filter back on; here it does nothing.
    /// </summary>
    public IDisposable Disable<TFilter>() where TFilter : class
    {
        return NullDisposable.Instance;
    }
}
