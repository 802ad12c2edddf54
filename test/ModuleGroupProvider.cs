using Volo.Abp.Features;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.CMS.Tests;

/// <summary>
/// Another module's provider that adds the Module group before the CMS module's provider runs.
/// </summary>
public class ModuleGroupProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
        context.AddGroup("Module", new LocalizableString(typeof(ModuleGroupProvider), "Other"));
    }
}
