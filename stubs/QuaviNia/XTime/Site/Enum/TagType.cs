// Stand-in for the XTime Site module's tag types (not in this repo).
namespace QuaviNia.XTime.Site.Enum;

public enum TagType
{
    Article
}
