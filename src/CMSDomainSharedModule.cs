using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CMS;

/// <summary>
/// Shared part of the CMS module: the enums and the localization resource.
/// </summary>
public class CMSDomainSharedModule : AbpModule
{

}
