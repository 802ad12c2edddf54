/*
 * Adds the CMS module's on/off feature, defaulting to "true", to a shared "Module" feature group,
 * and creates that group first if it does not exist yet.
 */
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;
using QuaviNia.XTime.CMS.Localization;

namespace QuaviNia.XTime.CMS.Settings;

internal class FeaturesDefinitionProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
        // Both branches add the same feature; they differ only in whether the group is created
        // here or an existing one is reused.
        var group = context.GetGroupOrNull("Module");
        if (group == null)
        {
            group = context.AddGroup("Module", LocalizableString.Create<CMSResource>("XTime.Module"));
            group.AddFeature(CMSSettings.ModuleName, "true", LocalizableString.Create<CMSResource>("XTime.CMS"), null, new ToggleStringValueType(), true, true);
        }
        else
        {
            group.AddFeature(CMSSettings.ModuleName, "true", LocalizableString.Create<CMSResource>("XTime.CMS"), null, new ToggleStringValueType(), true, true);
        }
    }
}
