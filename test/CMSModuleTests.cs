/*
 * Checks how the application built by the example wires up the CMS module. The tests cover which
 * dependent modules load, and that seeding writes one module record with its navigation config no
 * matter how often it runs. They also check how the XTime.CMS feature is placed in the Module
 * group, whether or not another provider created that group first.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.CMS.Example;
using QuaviNia.XTime.CMS.Localization;
using QuaviNia.XTime.Module.Dtos;
using QuaviNia.XTime.Module.Module;
using QuaviNia.XTime.Site;
using Volo.Abp.Domain;
using Volo.Abp.Features;
using Volo.Abp.Identity;
using Volo.Abp.Validation.StringValues;

namespace QuaviNia.XTime.CMS.Tests;

public class CMSModuleTests : CMSTestBase
{
    [Fact]
    public async Task Loads_and_seeds_the_module_record_once()
    {
        var loaded = Application.Modules.Select(x => x.Type).ToList();
        Assert.Contains(typeof(CMSDomainModule), loaded);
        Assert.Contains(typeof(CMSDomainSharedModule), loaded);
        Assert.Contains(typeof(SiteDomainSharedModule), loaded);
        Assert.Contains(typeof(AbpDddDomainModule), loaded);
        Assert.Contains(typeof(AbpIdentityDomainModule), loaded);

        await CMSExampleModule.SeedAsync(Application.ServiceProvider);
        // Seeding a second time must not add a second record, and the single-item assertion below
        // checks this.
        await CMSExampleModule.SeedAsync(Application.ServiceProvider);

        var module = Assert.Single(await Get<IModulesRepository>().GetListAsync(x => true));
        Assert.Equal("XTime.CMS", module.Code);
        Assert.Equal("CMS模块", module.Name);
        // Config holds JSON, which is expected to list one client with one navigation whose child
        // URLs are checked in order.
        var client = Assert.Single(JsonSerializer.Deserialize<ModuleConfig>(module.Config).ClientNavigations);
        Assert.Equal("SystemManageWeb", client.ApplicationClientCode);
        Assert.False(client.IsHost);
        var navigation = Assert.Single(client.Navigations);
        Assert.Equal(new[] { "articles-list", "categories-list" }, navigation.ChildNavigations.Select(x => x.Url));
    }

    [Fact]
    public void Defines_the_feature_in_a_new_Module_group()
    {
        var group = Get<FeatureDefinitionManager>().GetGroupOrNull("Module");

        Assert.Equal(typeof(CMSResource), group.DisplayName.ResourceType);
        // With no other provider present, the CMS module creates the group and names it from its
        // own resource.
        Assert.Equal("XTime.Module", group.DisplayName.Name);
        var feature = group.Features["XTime.CMS"];
        Assert.Equal("true", feature.DefaultValue);
        Assert.IsType<ToggleStringValueType>(feature.ValueType);
    }

    [Fact]
    public async Task Defines_the_feature_in_a_Module_group_added_first_by_another_provider()
    {
        // The extra provider is registered as another FeatureDefinitionProvider so that it defines
        // the Module group first.
        using var application = await CMSExampleModule.CreateApplicationAsync(
            services => services.AddTransient<FeatureDefinitionProvider, ModuleGroupProvider>());

        var group = application.ServiceProvider.GetRequiredService<FeatureDefinitionManager>().GetGroupOrNull("Module");

        // The group keeps the other provider's display name, and the CMS feature is still added to
        // it.
        Assert.Equal("Other", group.DisplayName.Name);
        Assert.Equal("true", group.Features["XTime.CMS"].DefaultValue);
    }
}
