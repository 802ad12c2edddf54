/*
 * Seeds the CMS module record once. SeedAsync looks up a module whose Code equals
 * CMSSettings.ModuleName across all tenants and stops if one exists. Otherwise it builds a
 * navigation tree for the system management client: one article-management entry with two
 * children, for the article list and the category list. It then serializes that tree to JSON as
 * the module config and creates the module through ModulesManager as enabled and public.
 */
using Volo.Abp.Data;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.MultiTenancy;
using QuaviNia.XTime.Module.Dtos;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Module.Module.Manager;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Module.Enum.Module.Modules;
using QuaviNia.XTime.Helper;
using QuaviNia.XTime.CMS.Settings;

namespace QuaviNia.XTime.CMS;

public class ModulesDataSeedContributor : IDataSeedContributor, ITransientDependency
{
    private readonly ModulesManager _modulesManager;
    private readonly DataFilter _dataFilter;
    private readonly IModulesRepository _modulesRepository;

    public ModulesDataSeedContributor(ModulesManager modulesManager, DataFilter dataFilter, IModulesRepository modulesRepository)
    {
        _modulesManager = modulesManager;
        _dataFilter = dataFilter;
        _modulesRepository = modulesRepository;
    }
    public async Task SeedAsync(DataSeedContext context)
    {
        // Tenant filtering is turned off so the existence check sees records of every tenant, not
        // just the current one; it is turned back on when the seed returns.
        using var tenantFilter = _dataFilter.Disable<IMultiTenant>();
        var module = await _modulesRepository.GetListAsync(x => x.Code == CMSSettings.ModuleName).ConfigureAwait(false);
        // Any match stops the seed, so running seeding again, or for another tenant, leaves the
        // existing record and its navigation untouched.
        if (module.Any())
        {
            return;
        }

        var moduleConfig = new ModuleConfig();
        moduleConfig.ClientNavigations = new List<ModuleConfigNavigation>();
        var systemNavigations = new List<ModuleConfigNavigationsDto>();

        // Navigation codes come from Guid.NewGuid, so they differ between databases that are
        // seeded separately.
        var articleNav = new ModuleConfigNavigationsDto()
        {
            Title = "文章管理",
            Code = Guid.NewGuid().ToString(),
            ICO = "circle",
            Url = "articles",
            Parameter = string.Empty,
            Permission = "XTime.Admin.Channels",
            PageFilePath = string.Empty,
            TargetType = TargetType.ContentArea,
            IsShow = true,
            IsRecommend = true,
            CacheAble = true,
            Highlight = string.Empty,
            Redirect = string.Empty,
            Meta = string.Empty,
            Sort = 100,
            ChildNavigations = new List<ModuleConfigNavigationsDto>()
        };
        // The children carry Sort 99 and 98 under a parent with 100. Each child has its own
        // permission and page path, while the parent's PageFilePath is empty.
        articleNav.ChildNavigations.Add(
            new ModuleConfigNavigationsDto()
            {
                Title = "文章列表",
                Code = Guid.NewGuid().ToString(),
                ICO = "list",
                Url = "articles-list",
                Parameter = string.Empty,
                Permission = "XTime.Admin.Articles",
                PageFilePath = "/modules/site/pages/articles/index",
                TargetType = TargetType.ContentArea,
                IsShow = true,
                IsRecommend = true,
                CacheAble = true,
                Highlight = string.Empty,
                Redirect = string.Empty,
                Meta = string.Empty,
                Sort = 99,
            }
       );

        articleNav.ChildNavigations.Add(
            new ModuleConfigNavigationsDto()
            {
                Title = "分类列表",
                Code = Guid.NewGuid().ToString(),
                ICO = "list",
                Url = "categories-list",
                Parameter = string.Empty,
                Permission = "XTime.Admin.Categories",
                PageFilePath = "/modules/site/pages/categories/index",
                TargetType = TargetType.ContentArea,
                IsShow = true,
                IsRecommend = true,
                CacheAble = true,
                Highlight = string.Empty,
                Redirect = string.Empty,
                Meta = string.Empty,
                Sort = 98,
            }
);

        systemNavigations.Add(articleNav);
        // The group is tagged with the system management client code and IsHost false, and it
        // holds only the article entry.
        var navigationSystem = new ModuleConfigNavigation()
        {
            ApplicationClientCode = "SystemManageWeb",
            IsHost = false,
            Navigations = systemNavigations
        };
        moduleConfig.ClientNavigations.Add(navigationSystem);
        // Arguments are passed by position in the order ModulesManager.CreateAsync declares,
        // ending with the Enabled status, the Public type and 10000. The config string is the JSON
        // of the tree built above.
        await _modulesManager.CreateAsync(
            "CMS模块",
            CMSSettings.ModuleName,
            "CMS模块",
            "CMS模块",
            "admin@admin.com",
            "admin",
            "13888888888",
            string.Empty,
            JsonHelper.SerializeObject(moduleConfig),
            string.Empty,
            ModuleStatus.Enabled, ModuleType.Public, 10000).ConfigureAwait(false);
    }
}
