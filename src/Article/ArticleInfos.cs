/*
 * Holds the body text of an article as a soft-deletable, tenant-scoped entity. GetKeys returns
 * ArticleId alone, so the article id is the whole key. ArticleId and Content have private setters
 * and change only through the constructor or the chaining Set methods.
 */
using System;
using Volo.Abp;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace QuaviNia.XTime.CMS.Article;
public class ArticleInfos : Entity, ISoftDelete, IMultiTenant
{
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 文章标识
    /// </summary>
    public Guid ArticleId { get; private set; }
    /// <summary>
    /// 内容
    /// </summary>
    public string Content { get; private set; }
    /// <summary>
    /// 是否删除
    /// </summary>
    public bool IsDeleted { get; set; }
    public override object[] GetKeys()
    {
        return new object[] { ArticleId };
    }

    protected ArticleInfos()
    {
    }
    internal ArticleInfos(Guid articleId, string content)
    {
        ArticleId = articleId;
        Content = content;
    }
    public ArticleInfos SetArticleId(Guid articleId)
    {
        // Guid.Empty is refused here even though the internal constructor accepts it.
        // ArticleInfosManager builds the object with Guid.Empty and then calls this method to
        // supply the real id.
        if (articleId == Guid.Empty)
        {
            throw new ArgumentException($"articleId is not correct!");
        }
        ArticleId = articleId;
        return this;
    }
    public ArticleInfos SetContent(string content)
    {
        Content = content;
        return this;
    }
}
