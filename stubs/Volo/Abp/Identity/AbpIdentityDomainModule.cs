// Stand-in for ABP's Volo.Abp.Identity.Domain module (package not served here): an empty module.
using Volo.Abp.Modularity;

namespace Volo.Abp.Identity;

public class AbpIdentityDomainModule : AbpModule
{
}
