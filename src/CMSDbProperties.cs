/*
 * Holds this module's database defaults: the table prefix "CMS", a null schema and the connection
 * string name.
 */
using Volo.Abp.Data;

namespace QuaviNia.XTime.CMS;

public static class CMSDbProperties
{
    public static string DbTablePrefix { get; set; } = "CMS";

    public static string DbSchema { get; set; } = null;

    public const string ConnectionStringName = "CMS";
}
