// Stand-in for XTime's shared JSON helper (not in this repo), handing on to System.Text.Json.
using System.Text.Json;

namespace QuaviNia.XTime.Helper;

public static class JsonHelper
{
    public static string SerializeObject(object value)
    {
        return JsonSerializer.Serialize(value);
    }
}
