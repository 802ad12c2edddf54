// Stand-in for ABP's Volo.Abp.Settings ISettingDefinitionContext (package not served here).
namespace Volo.Abp.Settings;

public interface ISettingDefinitionContext
{
}
