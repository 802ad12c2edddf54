// Stand-in for the XTime Site module's shared domain module (not in this repo): an empty module.
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site;

public class SiteDomainSharedModule : AbpModule
{
}
