/*
 * Registers no settings: Define is empty, so the module adds nothing to ABP's setting definitions.
 */
using Volo.Abp.Settings;

namespace QuaviNia.XTime.CMS.Settings;
public class CMSSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {

    }
}
