// Stand-in for ABP's Volo.Abp.Features FeatureDefinitionManager (package not served here): it runs
// every registered provider once, in the order of registration, against this one context.
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Features;

public class FeatureDefinitionManager : IFeatureDefinitionContext, ISingletonDependency
{
    private readonly Dictionary<string, FeatureGroupDefinition> _groups = new Dictionary<string, FeatureGroupDefinition>();

    public FeatureDefinitionManager(IEnumerable<FeatureDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
    }

    public FeatureGroupDefinition GetGroupOrNull(string name)
    {
        return _groups.GetValueOrDefault(name);
    }

    /// <summary>
    /// Adds a group; a name that is taken already is refused.
    /// </summary>
    public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName)
    {
        var group = new FeatureGroupDefinition(name, displayName);
        _groups.Add(name, group);
        return group;
    }
}
