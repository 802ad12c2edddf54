// Stand-in for the XTime Module module's module entity (not in this repo).
using Volo.Abp.Domain.Entities;
using QuaviNia.XTime.Module.Enum.Module.Modules;

namespace QuaviNia.XTime.Module.Module;

/// <summary>
/// A module of the system, with its navigation configuration as JSON.
/// </summary>
public class Modules : Entity<Guid>
{
    public string Name { get; set; }

    public string Code { get; set; }

    public string DisplayName { get; set; }

    public string Description { get; set; }

    public string Email { get; set; }

    public string Author { get; set; }

    public string Phone { get; set; }

    public string Website { get; set; }

    public string Config { get; set; }

    public string Remark { get; set; }

    public ModuleStatus Status { get; set; }

    public ModuleType Type { get; set; }

    public int Sort { get; set; }

    public Modules(Guid id) : base(id)
    {
    }
}
