// Stand-in for ABP's Volo.Abp.Data DataSeedContext (package not served here).
namespace Volo.Abp.Data;

public class DataSeedContext
{
}
