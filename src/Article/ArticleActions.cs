/*
 * Records one user action on one article as a tenant-scoped entity holding the site, channel,
 * article and user ids, the action type and a creation time. The internal constructor fills every
 * id at once. Afterwards, SetType and SetUserId change the type and the user, and each returns the
 * same instance so calls can be chained. SiteId can only be assigned from inside the assembly.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;
using QuaviNia.XTime.CMS.Enum.Article;

namespace QuaviNia.XTime.CMS.Article;
public class ArticleActions : Entity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 站点Id
    /// </summary>
    public Guid SiteId { get; internal set; }
    /// <summary>
    /// 频道标识
    /// </summary>
    public Guid ChannelId { get; set; }
    /// <summary>
    /// 文章标识
    /// </summary>
    public Guid ArticleId { get; set; }
    /// <summary>
    /// 用户标识
    /// </summary>
    public Guid UserId { get; set; }
    /// <summary>
    /// 类型
    /// </summary>
    public ArticleActionType Type { get; set; }
    /// <summary>
    /// 创建日期
    /// </summary>
    public DateTime CreateDate { get; set; } = DateTime.Now;
    /// <summary>
    /// Parameterless constructor that leaves every id at Guid.Empty and Type at its default value.
    /// </summary>
    protected ArticleActions()
    {
    }
    internal ArticleActions(Guid id, Guid siteId, Guid channelId, Guid articleId, Guid userId, ArticleActionType type) : base(id)
    {
        SiteId = siteId;
        ChannelId = channelId;
        ArticleId = articleId;
        UserId = userId;
        Type = type;
    }
    public ArticleActions SetType(ArticleActionType type)
    {
        // Enum.IsDefined accepts only named members, so an integer cast to ArticleActionType that
        // matches no member throws before Type changes.
        if (System.Enum.IsDefined(typeof(ArticleActionType), type) is false)
        {
            throw new ArgumentException($"type is not correct!");
        }
        Type = type;
        return this;
    }
    public ArticleActions SetUserId(Guid userId)
    {
        UserId = userId;
        return this;
    }
}
