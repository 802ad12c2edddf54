// Stand-in for XTime's shared navigation target type (not in this repo).
namespace QuaviNia.XTime.Enum;

public enum TargetType
{
    ContentArea
}
