// Stand-in for ABP's Volo.Abp.Validation.StringValues ToggleStringValueType (package not served
// here): marks a feature whose value is "true" or "false".
namespace Volo.Abp.Validation.StringValues;

public class ToggleStringValueType
{
}
