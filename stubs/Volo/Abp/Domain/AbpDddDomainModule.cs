// Stand-in for ABP's Volo.Abp.Ddd.Domain module (package not served here): an empty module.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainModule : AbpModule
{
}
