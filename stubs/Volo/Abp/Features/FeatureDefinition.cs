// Stand-in for ABP's Volo.Abp.Features FeatureDefinition (package not served here).
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

public class FeatureDefinition
{
    public string Name { get; }

    public string DefaultValue { get; }

    public LocalizableString DisplayName { get; }

    public LocalizableString Description { get; }

    public ToggleStringValueType ValueType { get; }

    public bool IsVisibleToClients { get; }

    public bool IsAvailableToHost { get; }

    public FeatureDefinition(string name, string defaultValue, LocalizableString displayName, LocalizableString description,
        ToggleStringValueType valueType, bool isVisibleToClients, bool isAvailableToHost)
    {
        Name = name;
        DefaultValue = defaultValue;
        // A null display name or value type stays null in this stub; ABP substitutes the name and
        // a toggle type.
        DisplayName = displayName;
        Description = description;
        ValueType = valueType;
        IsVisibleToClients = isVisibleToClients;
        IsAvailableToHost = isAvailableToHost;
    }
}
