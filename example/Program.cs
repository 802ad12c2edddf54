/*
 * Output depends on what the seed contributors store: with no module row coded XTime.CMS, the loop
 * prints nothing.
 */
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.CMS.Example;
using QuaviNia.XTime.Module.Module;
using Volo.Abp.Features;

// Starts an ABP application with the CMS module, seeds it and prints what the module defines.
using var application = await CMSExampleModule.CreateApplicationAsync();
// Must run before the query, since the in-memory singleton repositories hold only what these
// contributors store.
await CMSExampleModule.SeedAsync(application.ServiceProvider);

var modules = await application.ServiceProvider.GetRequiredService<IModulesRepository>().GetListAsync(x => x.Code == "XTime.CMS");
foreach (var module in modules)
{
    Console.WriteLine($"Module {module.Code}: {module.Name}, {module.Status}");
    Console.WriteLine($"Navigations: {module.Config}");
}

// Null if no provider added a Module group; the indexer below throws if XTime.CMS is absent.
var group = application.ServiceProvider.GetRequiredService<FeatureDefinitionManager>().GetGroupOrNull("Module");
var feature = group.Features["XTime.CMS"];
Console.WriteLine($"Feature {feature.Name} in group {group.Name}: default {feature.DefaultValue}");
await application.ShutdownAsync();
