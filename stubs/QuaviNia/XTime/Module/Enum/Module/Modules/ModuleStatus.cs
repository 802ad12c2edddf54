// Stand-in for the XTime Module module's module status (not in this repo).
namespace QuaviNia.XTime.Module.Enum.Module.Modules;

public enum ModuleStatus
{
    Enabled
}
