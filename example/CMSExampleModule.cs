using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Data;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CMS.Example;

/// <summary>
/// The host's startup module: it loads the CMS module and the modules that it depends on.
/// </summary>
[DependsOn(typeof(CMSDomainModule))]
public class CMSExampleModule : AbpModule
{
    /// <summary>
    /// Creates and initializes the application with ABP's telemetry off; configure may add
    /// services before the modules register theirs.
    /// </summary>
    public static async Task<IAbpApplicationWithInternalServiceProvider> CreateApplicationAsync(Action<IServiceCollection> configure = null)
    {
        var application = await AbpApplicationFactory.CreateAsync<CMSExampleModule>(options =>
        {
            options.Services.ReplaceConfiguration(new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["Abp:Telemetry:IsEnabled"] = "false" })
                .Build());
            configure?.Invoke(options.Services);
        });
        await application.InitializeAsync();
        return application;
    }

    /// <summary>
    /// Runs every registered data seed contributor, as ABP's data seeder does.
    /// </summary>
    public static async Task SeedAsync(IServiceProvider serviceProvider)
    {
        foreach (var contributor in serviceProvider.GetServices<IDataSeedContributor>())
        {
            await contributor.SeedAsync(new DataSeedContext());
        }
    }
}
