// Stand-in for ABP's Volo.Abp.MultiTenancy IMultiTenant (package not served here).
namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
