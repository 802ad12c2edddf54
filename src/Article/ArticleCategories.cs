/*
 * Joins one article to one category as a tenant-scoped entity with no id of its own. GetKeys
 * returns ArticleId and then CategoryId, so the two ids together form the composite key of a link.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace QuaviNia.XTime.CMS.Article;
public class ArticleCategories : Entity, IMultiTenant
{
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 文章标识
    /// </summary>
    public Guid ArticleId { get; set; }
    /// <summary>
    /// 分类标识
    /// </summary>
    public Guid CategoryId { get; set; }
    public override object[] GetKeys()
    {
        return new object[] { ArticleId, CategoryId };
    }

    protected ArticleCategories()
    {
    }
    internal ArticleCategories(Guid articleId, Guid categoryId)
    {
        ArticleId = articleId;
        CategoryId = categoryId;
    }
}
