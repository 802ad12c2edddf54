// Stand-in for ABP's Volo.Abp.Features IFeatureDefinitionContext (package not served here).
using Volo.Abp.Localization;

namespace Volo.Abp.Features;

public interface IFeatureDefinitionContext
{
    FeatureGroupDefinition GetGroupOrNull(string name);

    FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
}
