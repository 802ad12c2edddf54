// Stand-in for the XTime Site module's category entity (not in this repo).
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// A category; ParentId points at its parent, null at the top.
/// </summary>
public class Categories : Entity<Guid>
{
    public Guid? ParentId { get; set; }

    public Categories(Guid id, Guid? parentId) : base(id)
    {
        ParentId = parentId;
    }
}
