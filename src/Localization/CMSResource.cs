namespace QuaviNia.XTime.CMS.Localization;

/// <summary>
/// Localization resource of the CMS module, named by the feature definitions.
/// </summary>
public class CMSResource
{
}
