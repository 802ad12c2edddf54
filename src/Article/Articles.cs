/*
 * Models an article as a fully audited, tenant-scoped aggregate root: text and SEO fields, real
 * counters for views, comments, favorites and shares, separately set virtual counters, top and hot
 * flags, a status, a sort value and a publish date. Most properties have private setters and
 * change through Set methods, each of which assigns one field and returns the same instance for
 * chaining. The counters, SiteId, ChannelId and Code use internal setters instead. The constructor
 * routes nearly every argument through those setters, so a new article gets the same checks as
 * later edits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using QuaviNia.XTime.CMS.Enum.Article;

namespace QuaviNia.XTime.CMS.Article;
public class Articles : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    /// <summary>
    /// In ABP multi-tenancy, a null TenantId marks a record that belongs to the host rather than to
    /// a tenant.
    /// </summary>
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 站点Id
    /// </summary>
    public Guid SiteId { get; internal set; }
    /// <summary>
    /// 频道标识
    /// </summary>
    public Guid ChannelId { get; internal set; }
    /// <summary>
    /// 文章编码
    /// </summary>
    [MaxLength(50, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Code { get; internal set; } = string.Empty;
    /// <summary>
    /// 文章标题
    /// </summary>
    [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Title { get; private set; }
    /// <summary>
    /// 文章副标题
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SubTitle { get; private set; }
    /// <summary>
    /// 作者名称
    /// </summary>
    [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string AuthorName { get; private set; }
    /// <summary>
    /// 来源名称
    /// </summary>
    [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SourceName { get; private set; }
    /// <summary>
    /// 文章链接
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Url { get; private set; }
    /// <summary>
    /// 图片
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Thumb { get; private set; } = string.Empty;
    /// <summary>
    /// 分享封面
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string ShareICO { get; private set; } = string.Empty;
    /// <summary>
    /// SEO标题
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEOTitle { get; private set; }
    /// <summary>
    /// SEO 关键字
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEOKeyword { get; private set; }
    /// <summary>
    /// SEO 描述
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEODescription { get; private set; }
    /// <summary>
    /// 摘要
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Synopsis { get; private set; }
    /// <summary>
    /// 浏览量
    /// </summary>
    public int ViewCount { get; internal set; } = 0;
    /// <summary>
    /// 虚拟浏览量
    /// </summary>
    public int VirtualViewCount { get; private set; }
    /// <summary>
    ///文章评论总数
    /// </summary>
    public int CommentCount { get; internal set; } = 0;
    /// <summary>
    /// 收藏量
    /// </summary>
    public int FavoriteCount { get; internal set; } = 0;
    /// <summary>
    /// 虚拟收藏量
    /// </summary>
    public int VirtualFavoriteCount { get; private set; }
    /// <summary>
    /// 图片总数
    /// </summary>
    public int ImagesCount { get; private set; } = 0;
    /// <summary>
    /// 分享量
    /// </summary>
    public int ShareCount { get; internal set; } = 0;
    /// <summary>
    /// 虚拟分享量
    /// </summary>
    public int VirtualShareCount { get; private set; }
    /// <summary>
    /// 状态
    /// </summary>
    public ArticleStatus Status { get; private set; } = ArticleStatus.draft;
    /// <summary>
    /// 置顶
    /// </summary>
    public bool IsTop { get; private set; }
    /// <summary>
    /// 热门
    /// </summary>
    public bool IsHot { get; private set; }
    /// <summary>
    /// 评分
    /// </summary>
    [Column(TypeName = "decimal(18,2)")]
    public decimal RatingScore { get; private set; }
    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; private set; } = 0;
    /// <summary>
    /// 发布日期
    /// </summary>
    public DateTime PublishDate { get; private set; }

    /// <summary>
    /// Parameterless constructor that runs none of the setter checks, so Title stays null and
    /// Status keeps its draft default until values are assigned.
    /// </summary>
    protected Articles()
    {

    }
    /// <summary>
    /// Only code in this assembly can create an article. SiteId is not a parameter, so it stays
    /// Guid.Empty until set through its internal setter. ViewCount, CommentCount, FavoriteCount,
    /// ShareCount and ImagesCount all start at 0.
    /// </summary>
    internal Articles(Guid id,
        Guid channelId,
        string title,
        string subTitle,
        string authorName,
        string sourceName,
        string url,
        string thumb,
        string shareICO,
        string sEOTitle,
        string sEOKeyword,
        string sEODescription,
        string synopsis,
        string code,
        int virtualViewCount,
        int virtualShareCount,
        int virtualFavoriteCount,
        ArticleStatus status,
        bool isTop,
        bool isHot,
        DateTime? publishDate,
        int sort) : base(id)
    {
        // ChannelId and Code are assigned directly without checks; a null code replaces the
        // empty-string default.
        ChannelId = channelId;
        Code = code;
        // SetTitle runs before the other setters, so a null or blank title throws before any later
        // field is set.
        SetTitle(title);
        SetSubTitle(subTitle);
        SetAuthorName(authorName);
        SetSourceName(sourceName);
        SetUrl(url);
        SetThumb(thumb);
        SetShareICO(shareICO);
        SetSEOTitle(sEOTitle);
        SetSEOKeyword(sEOKeyword);
        SetSEODescription(sEODescription);
        SetSynopsis(synopsis);
        SetVirtualShareCount(virtualShareCount);
        SetVirtualViewCount(virtualViewCount);
        SetVirtualFavoriteCount(virtualFavoriteCount);
        SetStatus(status);
        SetIsTop(isTop);
        SetIsHot(isHot);
        // A null publishDate becomes the local time at the moment of construction.
        SetPublishDate(publishDate);
        SetSort(sort);
    }

    /// <summary>
    /// 设置标题
    /// </summary>
    public Articles SetTitle([MaxLength(200)] string title)
    {
        // Check.NotNullOrWhiteSpace throws for null, empty or whitespace-only titles. Length is
        // not enforced by this method; the 200 limit sits in the MaxLength attributes.
        Check.NotNullOrWhiteSpace(title, nameof(title));
        Title = title;
        return this;
    }

    /// <summary>
    /// 设置副标题
    /// </summary>
    public Articles SetSubTitle([MaxLength(200)] string subTitle)
    {
        // Stores the value exactly as given, null included. The other string setters below do the
        // same; only SetTitle checks its input.
        SubTitle = subTitle;
        return this;
    }

    /// <summary>
    /// 设置作者名称
    /// </summary>
    public Articles SetAuthorName([MaxLength(200)] string authorName)
    {
        AuthorName = authorName;
        return this;
    }

    /// <summary>
    /// 设置来源名称
    /// </summary>
    public Articles SetSourceName([MaxLength(200)] string sourceName)
    {
        SourceName = sourceName;
        return this;
    }

    /// <summary>
    /// 设置图片
    /// </summary>
    public Articles SetThumb([MaxLength(500)] string thumb)
    {
        Thumb = thumb;
        return this;
    }

    /// <summary>
    /// 设置文章链接
    /// </summary>
    public Articles SetUrl([MaxLength(500)] string url)
    {
        Url = url;
        return this;
    }

    /// <summary>
    /// 设置分享封面
    /// </summary>
    public Articles SetShareICO([MaxLength(500)] string shareICO)
    {
        ShareICO = shareICO;
        return this;
    }

    /// <summary>
    /// 设置摘要
    /// </summary>
    public Articles SetSynopsis([MaxLength(500)] string synopsis)
    {
        Synopsis = synopsis;
        return this;
    }

    /// <summary>
    /// 设置SEO标题
    /// </summary>

    public Articles SetSEOTitle([MaxLength(500)] string seoTitle)
    {
        SEOTitle = seoTitle;
        return this;
    }

    /// <summary>
    /// 设置SEO 关键字
    /// </summary>

    public Articles SetSEOKeyword([MaxLength(500)] string seoKeyword)
    {
        SEOKeyword = seoKeyword;
        return this;
    }

    /// <summary>
    /// 设置SEO 描述
    /// </summary>

    public Articles SetSEODescription([MaxLength(500)] string seoDescription)
    {
        SEODescription = seoDescription;
        return this;
    }

    /// <summary>
    /// 设置虚拟浏览量
    /// </summary>

    public Articles SetVirtualViewCount(int virtualViewCount)
    {
        // Virtual counts are stored apart from the real counters and accept any int, negatives
        // included. Nothing in this class adds them to ViewCount, ShareCount or FavoriteCount.
        VirtualViewCount = virtualViewCount;
        return this;
    }

    /// <summary>
    /// 设置虚拟分享量
    /// </summary>

    public Articles SetVirtualShareCount(int virtualShareCount)
    {
        VirtualShareCount = virtualShareCount;
        return this;
    }

    /// <summary>
    /// 设置虚拟收藏量
    /// </summary>

    public Articles SetVirtualFavoriteCount(int virtualFavoriteCount)
    {
        VirtualFavoriteCount = virtualFavoriteCount;
        return this;
    }

    /// <summary>
    /// 设置状态
    /// </summary>

    public Articles SetStatus(ArticleStatus status)
    {
        // Enum.IsDefined accepts only named members, so a value such as (ArticleStatus)99 throws
        // ArgumentException instead of being stored.
        if (System.Enum.IsDefined(typeof(ArticleStatus), status) is false)
        {
            throw new ArgumentException($"{nameof(status)}参数错误");
        }
        Status = status;
        return this;
    }

    /// <summary>
    /// 是否置顶
    /// </summary>

    public Articles SetIsTop(bool isTop)
    {
        IsTop = isTop;
        return this;
    }

    /// <summary>
    ///设置是否热门
    /// </summary>

    public Articles SetIsHot(bool isHot)
    {
        IsHot = isHot;
        return this;
    }

    /// <summary>
    /// 设置发布日期
    /// </summary>

    public Articles SetPublishDate(DateTime? publishDate)
    {
        // Without a value, the date falls back to DateTime.Now, the local time of the call. A
        // supplied value is stored unchanged, whatever its DateTimeKind.
        if (publishDate.HasValue is false)
        {
            PublishDate = DateTime.Now;
        }
        else
        {
            PublishDate = publishDate.Value;
        }
        return this;
    }

    /// <summary>
    /// 设置排序
    /// </summary>

    public Articles SetSort(int sort)
    {
        Sort = sort;
        return this;
    }

    /// <summary>
    /// 设置浏览数
    /// </summary>

    public Articles AddViewCount()
    {
        // Adds one to the real view count only; VirtualViewCount is not touched. The change is in
        // memory and persists only when the entity is saved.
        ViewCount += 1;
        return this;
    }
}
