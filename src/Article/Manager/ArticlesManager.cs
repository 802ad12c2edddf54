/*
 * Builds and changes Articles entities for the CMS. CreateAsync makes a new article and attaches
 * it to a channel, which also fixes its site and tenant. Only after that does it assign the code,
 * since code uniqueness is checked per site. UpdateAsync loads an article and applies every field
 * except its channel. The remaining Update methods each set one flag or add to one counter on an
 * instance the caller passes in, and no method here writes changes to a repository.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using QuaviNia.XTime.CMS.Enum.Article;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Services;
using Volo.Abp.Localization;
using QuaviNia.XTime.Site.Site;

namespace QuaviNia.XTime.CMS.Article.Manager
{
	public class ArticlesManager : DomainService
	{
		private readonly IArticlesRepository _articlesRepository;
		private readonly ArticleInfosManager _articleInfosManager;
		private readonly IChannelsRepository _channelsRepository;
		public ArticlesManager(IArticlesRepository articlesRepository, ArticleInfosManager articleInfosManager, IChannelsRepository channelsRepository)
		{
			_articlesRepository = articlesRepository;
			_articleInfosManager = articleInfosManager;
			_channelsRepository = channelsRepository;
		}
		public async Task<Articles> CreateAsync(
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
			int sort)
		{
			// Example: a null or default(DateTime) publish date becomes the current local time.
			if (publishDate == null || publishDate == DateTime.MinValue)
			{
				publishDate = DateTime.Now;
			}
			// Site id and code start empty; SetChannelId and SetCode fill them in the next two
			// steps.
			Articles model = new Articles(GuidGenerator.Create(), Guid.Empty, title, subTitle, authorName, sourceName, url, thumb, shareICO, sEOTitle, sEOKeyword, sEODescription, synopsis, string.Empty, virtualViewCount, virtualShareCount, virtualFavoriteCount, status, isTop, isHot, publishDate, sort);
			// Must run before SetCode: SetCode searches for clashing codes within articles.SiteId,
			// which stays Guid.Empty until the channel supplies it.
			await SetChannelId(model, channelId).ConfigureAwait(false);
			await SetCode(model, code).ConfigureAwait(false);
			return model;
		}

		public virtual async Task<Articles> UpdateAsync(
			Guid id,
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
			int sort)
		{
			// SetCode runs first, so a clashing code throws before any other field on the loaded
			// article is changed; an update never changes the article's channel.
			var article = await _articlesRepository.GetAsync(id);
			if (article == null)
			{
				throw new BusinessException("{0}不存在。", "id");
			}
			// 设置Code
			await SetCode(article, code).ConfigureAwait(false);
			// 设置isHot
			article.SetIsHot(isHot);
			// Set发布时间
			article.SetPublishDate(publishDate);
			// Set排序
			article.SetSort(sort);
			// SetisTop
			article.SetIsTop(isTop);
			// SetSEODescription
			article.SetSEODescription(sEODescription);
			// SetSynopsis
			article.SetSynopsis(synopsis);
			// SetSEOKeyword
			article.SetSEOKeyword(sEOKeyword);
			// SetSEOTitle
			article.SetSEOTitle(sEOTitle);
			// SetShareICO
			article.SetShareICO(shareICO);
			// Set状态
			article.SetStatus(status);
			// SetTitle
			article.SetTitle(title);
			// SetSubTitle
			article.SetSubTitle(subTitle);
			// SetUrl
			article.SetUrl(url);
			// Set虚拟收藏数
			article.SetVirtualFavoriteCount(virtualFavoriteCount);
			// Set虚拟分享数
			article.SetVirtualShareCount(virtualShareCount);
			// Set虚拟浏览数
			article.SetVirtualViewCount(virtualViewCount);
			// SetThumb
			article.SetThumb(thumb);
			// SetAuthorName
			article.SetAuthorName(authorName);
			// SetSourceName
			article.SetSourceName(sourceName);
			return article;
		}

		public virtual async Task<Articles> UpdateStatusAsync(
		[Required(ErrorMessage = "{0}不能为空。")] Articles articles,
		ArticleStatus status
		)
		{
			// Like the other single-field updates, this runs synchronously despite being async and
			// returns the same instance it was given.
			Check.NotNull(articles, nameof(articles));
			articles.SetStatus(status);
			return articles;
		}

		public virtual async Task<Articles> UpdateTopAsync(
		[Required(ErrorMessage = "{0}不能为空。")] Articles articles, bool isTop
		)
		{
			Check.NotNull(articles, nameof(articles));
			articles.SetIsTop(isTop);
			return articles;
		}

		public virtual async Task<Articles> UpdateHotAsync(
		[Required(ErrorMessage = "{0}不能为空。")] Articles articles, bool isHot
		)
		{
			Check.NotNull(articles, nameof(articles));
			articles.SetIsHot(isHot);
			return articles;
		}

		/// <summary>
		/// Assigns a code that is unique within the article's site. An article with no code yet
		/// clashes with any article already holding that code. One that already has a code clashes
		/// only with a different article, so re-saving its own code passes. Example: article A,
		/// already coded "news", is updated with "news"; the lookup finds A itself, the ids match,
		/// and no exception is thrown.
		/// </summary>
		public async Task SetCode([Required(ErrorMessage = "{0}不能为空。")] Articles articles
			, [Required(ErrorMessage = "{0}不能为空。")]
		[MaxLength(50, ErrorMessage = "{0}长度不能超过{1}。")]
		[MinLength(3, ErrorMessage = "{0}长度不能小于{1}。")]
		string code)
		{
			// The trimmed code is both looked up and stored, so " abc" and "abc" clash.
			var model = (await _articlesRepository.GetListAsync(x => x.Code == code.Trim() && x.SiteId == articles.SiteId)
				.ConfigureAwait(false)).FirstOrDefault();
			if (string.IsNullOrEmpty(articles.Code))
			{
				if (model != null)
				{
					throw new ArgumentException(string.Format("{0}已经存在。", nameof(code)));
				}
			}
			else
			{
				if (model != null && model.Id != articles.Id)
				{
					throw new ArgumentException(string.Format("{0}已经存在。", nameof(code)));
				}
			}
			articles.Code = code.Trim();
		}

		/// <summary>
		/// Rejects an empty id without a query and an unknown id after one, with the same message
		/// in both cases.
		/// </summary>
		private async Task SetChannelId([Required(ErrorMessage = "{0}不能为空。")] Articles articles, [Required(ErrorMessage = "{0}不能为空。")] Guid channelId)
		{
			if (channelId == Guid.Empty)
			{
				throw new BusinessException("{0}不存在。", "channelId");
			}
			Channels? channel = (await _channelsRepository.GetListAsync(x => x.Id == channelId).ConfigureAwait(false))
					.FirstOrDefault();
			if (channel == null)
			{
				throw new BusinessException("{0}不存在。", "channelId");
			}
			// The article takes its site and tenant from the channel rather than from the caller.
			articles.ChannelId = channel.Id;
			articles.SiteId = channel.SiteId;
			articles.TenantId = channel.TenantId;
		}

		public virtual async Task<Articles> UpdateViewCountAsync(
		[Required(ErrorMessage = "{0}不能为空。")] Articles articles, int addCount)
		{
			Check.NotNull(articles, nameof(articles));
			// addCount may be negative, which lowers the count; no range check is applied here or
			// in the three counter methods below.
			articles.ViewCount = articles.ViewCount + addCount;
			return articles;
		}

		public virtual async Task<Articles> UpdateFavoriteCountAsync(
		[Required(ErrorMessage = "{0}不能为空。")] Articles articles, int addCount)
		{
			Check.NotNull(articles, nameof(articles));
			articles.FavoriteCount = articles.FavoriteCount + addCount;
			return articles;
		}

		public virtual async Task<Articles> UpdateCommentCountAsync(
		[Required(ErrorMessage = "{0}不能为空。")] Articles articles, int addCount)
		{
			Check.NotNull(articles, nameof(articles));
			articles.CommentCount = articles.CommentCount + addCount;
			return articles;
		}

		/// <summary>
		/// Adds to the real share count; the virtual share count set by UpdateAsync is a separate
		/// field.
		/// </summary>
		public virtual async Task<Articles> UpdateShareCountAsync(
		[Required(ErrorMessage = "{0}不能为空。")] Articles articles, int addCount)
		{
			Check.NotNull(articles, nameof(articles));
			articles.ShareCount = articles.ShareCount + addCount;
			return articles;
		}
	}
}
