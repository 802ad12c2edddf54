/*
 * Turns a list of tag names into article-tag links. Stored article tags whose name matches are
 * reused, and TagsManager creates a tag for each remaining name. UpdateAsync first loads the
 * article to confirm it exists, then passes its id and site id to CreateAsync. The links come back
 * as new ArticleTags objects, and neither method adds them to a repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Domain.Services;
using Volo.Abp.Localization;
using QuaviNia.XTime.Site.Common;
using QuaviNia.XTime.Site.Common.Manager;
using QuaviNia.XTime.Site.Enum;

namespace QuaviNia.XTime.CMS.Article.Manager
{
	public class ArticleTagsManager : DomainService
	{
		private readonly IArticlesRepository _articlesRepository;
		private readonly IArticleTagsRepository _articleTagsRepository;
		private readonly TagsManager _tagsManager;
		private readonly ITagsRepository _tagsRepository;
		public ArticleTagsManager(
			IArticlesRepository articlesRepository,
			IArticleTagsRepository articleTagsRepository,
			TagsManager tagsManager,
			ITagsRepository tagsRepository)
		{
			_articlesRepository = articlesRepository;
			_articleTagsRepository = articleTagsRepository;
			_tagsManager = tagsManager;
			_tagsRepository = tagsRepository;
		}
		public async Task<List<ArticleTags>> CreateAsync(Guid articleId
			, Guid siteId, List<string> tagNameList)
		{
			var model = new List<ArticleTags>();
			// An empty list returns an empty result without querying tags.
			if (!tagNameList.Any())
			{
				return model;
			}
			// ConvertAll builds a new list, so the caller's list is left unchanged; "news" and
			// "News" both become "NEWS" before the lookup.
			tagNameList = tagNameList.ConvertAll(x => x.ToUpper());
			var tags = await _tagsRepository.GetListAsync(x => tagNameList.Contains(x.Name) && x.Type == TagType.Article).ConfigureAwait(false);
			if (tags.Any())
			{
				foreach (var tag in tags)
				{
					model.Add(new ArticleTags(articleId, tag.Id, tag.Name));
					// Remove drops only the first matching name, so a name given twice stays in
					// the list and is skipped later by the check below.
					tagNameList.Remove(tag.Name);
				}
			}
			foreach (var tag in tagNameList)
			{
				// This check against tags, which grows as tags are created, stops duplicate names from
				// creating the same tag twice.
				if (tags.Where(x => x.Name == tag).Count() <= 0)
				{
					//不存在创建
					var newTag = await _tagsManager.CreateAsync(tag, GuidGenerator.Create().ToString(), TagType.Article, 0)
						.ConfigureAwait(false);
					model.Add(new ArticleTags(articleId, newTag.Id, newTag.Name));
					tags.Add(newTag);
				}
			}
			return model;
		}
		public async Task<List<ArticleTags>> UpdateAsync(Guid articleId, List<string> tagNameList)
		{
			var article = (await _articlesRepository.GetListAsync(x => x.Id == articleId).ConfigureAwait(false)).FirstOrDefault();
			if (article == null)
			{
				// Fails before any tag lookup when the article id matches no article.
				throw new BusinessException("{0}不存在。", "articleId");
			}
			return await CreateAsync(articleId, article.SiteId, tagNameList).ConfigureAwait(false);
		}
	}
}
