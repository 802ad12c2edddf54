// Stand-in for the XTime Module module's configuration DTO (not in this repo).
namespace QuaviNia.XTime.Module.Dtos;

public class ModuleConfig
{
    public List<ModuleConfigNavigation> ClientNavigations { get; set; }
}
