// Stand-in for the XTime Module module's navigation item DTO (not in this repo).
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.Module.Dtos;

public class ModuleConfigNavigationsDto
{
    public string Title { get; set; }

    public string Code { get; set; }

    public string ICO { get; set; }

    public string Url { get; set; }

    public string Parameter { get; set; }

    public string Permission { get; set; }

    public string PageFilePath { get; set; }

    public TargetType TargetType { get; set; }

    public bool IsShow { get; set; }

    public bool IsRecommend { get; set; }

    public bool CacheAble { get; set; }

    public string Highlight { get; set; }

    public string Redirect { get; set; }

    public string Meta { get; set; }

    public int Sort { get; set; }

    public List<ModuleConfigNavigationsDto> ChildNavigations { get; set; }
}
