// Stand-in for ABP's Volo.Abp.Features FeatureGroupDefinition (package not served here).
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

public class FeatureGroupDefinition
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    /// <summary>
    /// The group's features by name.
    /// </summary>
    public Dictionary<string, FeatureDefinition> Features { get; } = new Dictionary<string, FeatureDefinition>();

    public FeatureGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    /// <summary>
    /// Adds a feature; a name that the group holds already is refused.
    /// </summary>
    public FeatureDefinition AddFeature(string name, string defaultValue, LocalizableString displayName,
        LocalizableString description, ToggleStringValueType valueType, bool isVisibleToClients,
        bool isAvailableToHost)
    {
        var feature = new FeatureDefinition(name, defaultValue, displayName, description, valueType, isVisibleToClients, isAvailableToHost);
        Features.Add(name, feature);
        return feature;
    }
}
