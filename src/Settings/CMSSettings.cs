/*
 * Constant names identifying the CMS settings group and module.
 */
namespace QuaviNia.XTime.CMS.Settings
{
    public static class CMSSettings
    {
        public const string GroupName = "CMS";

        public const string ModuleName = "XTime.CMS";
    }
}
