// Stand-in for ABP's Volo.Abp.Identity.Domain.Shared module (package not served here): an empty
// module.
using Volo.Abp.Modularity;

namespace Volo.Abp.Identity;

public class AbpIdentityDomainSharedModule : AbpModule
{
}
