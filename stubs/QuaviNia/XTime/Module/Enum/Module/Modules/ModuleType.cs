// Stand-in for the XTime Module module's module type (not in this repo).
namespace QuaviNia.XTime.Module.Enum.Module.Modules;

public enum ModuleType
{
    Public
}
