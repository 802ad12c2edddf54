/*
 * Declares the CMS domain module with no setup of its own. Its only effect is that ABP loads the
 * DDD, CMS shared, site shared and identity modules listed in DependsOn before it.
 */
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Domain;
using Volo.Abp.Identity;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.CMS;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(CMSDomainSharedModule),
    typeof(SiteDomainSharedModule),
    typeof(AbpIdentityDomainModule),
    typeof(AbpIdentityDomainSharedModule)
)]
public class CMSDomainModule : AbpModule
{

}
