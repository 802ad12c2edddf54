// Stand-in for the XTime Module module's navigation DTO of one client (not in this repo).
namespace QuaviNia.XTime.Module.Dtos;

public class ModuleConfigNavigation
{
    public string ApplicationClientCode { get; set; }

    public bool IsHost { get; set; }

    public List<ModuleConfigNavigationsDto> Navigations { get; set; }
}
