// Stand-in for ABP's Volo.Abp.Data IDataSeedContributor (package not served here).
namespace Volo.Abp.Data;

public interface IDataSeedContributor
{
    Task SeedAsync(DataSeedContext context);
}
