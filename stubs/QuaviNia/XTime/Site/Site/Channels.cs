// Stand-in for the XTime Site module's channel entity (not in this repo).
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// A channel of a site; articles are published in channels.
/// </summary>
public class Channels : Entity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    public Guid SiteId { get; set; }

    public Channels(Guid id, Guid siteId, Guid? tenantId) : base(id)
    {
        SiteId = siteId;
        TenantId = tenantId;
    }
}
