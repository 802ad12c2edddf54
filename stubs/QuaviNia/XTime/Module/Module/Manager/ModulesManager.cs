// Stand-in for the XTime Module module's module manager (not in this repo).
using Volo.Abp.Domain.Services;
using QuaviNia.XTime.Module.Enum.Module.Modules;

namespace QuaviNia.XTime.Module.Module.Manager;

public class ModulesManager : DomainService
{
    private readonly IModulesRepository _modulesRepository;

    public ModulesManager(IModulesRepository modulesRepository)
    {
        _modulesRepository = modulesRepository;
    }

    /// <summary>
    /// Stores a new module with every value given and returns it.
    /// </summary>
    public Task<Modules> CreateAsync(string name, string code, string displayName, string description, string email,
        string author, string phone, string website, string config, string remark, ModuleStatus status, ModuleType type,
        int sort)
    {
        return _modulesRepository.InsertAsync(new Modules(GuidGenerator.Create())
        {
            Name = name,
            Code = code,
            DisplayName = displayName,
            Description = description,
            Email = email,
            Author = author,
            Phone = phone,
            Website = website,
            Config = config,
            Remark = remark,
            Status = status,
            Type = type,
            Sort = sort
        });
    }
}
