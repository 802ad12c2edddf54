// Stand-in for ABP's Volo.Abp.Features FeatureDefinitionProvider (package not served here). Every
// provider is registered under this type, so that FeatureDefinitionManager finds them all.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Features;

[ExposeServices(typeof(FeatureDefinitionProvider))]
public abstract class FeatureDefinitionProvider : ITransientDependency
{
    public abstract void Define(IFeatureDefinitionContext context);
}
