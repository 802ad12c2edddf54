// Stand-in for ABP's Volo.Abp.Settings SettingDefinitionProvider (package not served here).
namespace Volo.Abp.Settings;

public abstract class SettingDefinitionProvider
{
    public abstract void Define(ISettingDefinitionContext context);
}
