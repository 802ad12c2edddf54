// Stand-in for the XTime Site module's tag entity (not in this repo).
using Volo.Abp.Domain.Entities;
using QuaviNia.XTime.Site.Enum;

namespace QuaviNia.XTime.Site.Common;

public class Tags : Entity<Guid>
{
    public string Name { get; set; }

    public string Code { get; set; }

    public TagType Type { get; set; }

    public int Sort { get; set; }

    public Tags(Guid id, string name, string code, TagType type, int sort) : base(id)
    {
        Name = name;
        Code = code;
        Type = type;
        Sort = sort;
    }
}
