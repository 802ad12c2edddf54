/*
 * Links an article to a tag and keeps a copy of the tag name, limited to 200 characters, next to
 * the ids. GetKeys makes ArticleId plus TagId the composite key. All three values have private
 * setters, so only the internal constructor sets them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace QuaviNia.XTime.CMS.Article;
public class ArticleTags : Entity, IMultiTenant
{
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 文章标识
    /// </summary>
    public Guid ArticleId { get; private set; }
    /// <summary>
    /// 标签标识
    /// </summary>
    public Guid TagId { get; private set; }
    /// <summary>
    /// 标签名称
    /// </summary>
    [MaxLength(200)]
    public string TagName { get; private set; }
    public override object[] GetKeys()
    {
        return new object[] { ArticleId, TagId };
    }

    protected ArticleTags()
    {
    }
    internal ArticleTags(Guid articleId, Guid tagId, string tagName)
    {
        ArticleId = articleId;
        TagId = tagId;
        TagName = tagName;
    }
}
