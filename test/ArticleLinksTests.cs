/*
 * Exercises the CMS article managers over the in-memory repositories: body text, category links
 * with their ancestors, tags found or created by name, and recorded actions, each with the
 * exception raised for a missing article or bad input.
 */
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.Article.Manager;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.Site.Common;
using QuaviNia.XTime.Site.Common.Manager;
using QuaviNia.XTime.Site.Enum;
using QuaviNia.XTime.Site.Site;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Tests;

public class ArticleLinksTests : CMSTestBase
{
    [Fact]
    public async Task Body_is_created_for_an_article_and_updated_later()
    {
        var manager = Get<ArticleInfosManager>();
        var articleId = Guid.NewGuid();
        // The created body is inserted here, so UpdateAsync below can find it by ArticleId.
        await Get<IArticleInfosRepository>().InsertAsync(await manager.CreateAsync(articleId, "正文"));

        await manager.UpdateAsync(articleId, "新正文");

        var stored = await Get<IArticleInfosRepository>().GetAsync(x => x.ArticleId == articleId);
        Assert.Equal("新正文", stored.Content);
        // An empty article id gives ArgumentException; updating an article with no stored body
        // gives BusinessException.
        await Assert.ThrowsAsync<ArgumentException>(() => manager.CreateAsync(Guid.Empty, "正文"));
        await Assert.ThrowsAsync<BusinessException>(() => manager.UpdateAsync(Guid.NewGuid(), "正文"));
    }

    [Fact]
    public async Task Categories_bring_their_parents_and_an_update_keeps_deletes_and_adds()
    {
        var categories = Get<ICategoriesRepository>();
        var root = await categories.InsertAsync(new Categories(Guid.NewGuid(), null));
        var child = await categories.InsertAsync(new Categories(Guid.NewGuid(), root.Id));
        var a = await categories.InsertAsync(new Categories(Guid.NewGuid(), null));
        var c = await categories.InsertAsync(new Categories(Guid.NewGuid(), null));
        var manager = Get<ArticleCategroiesManager>();
        var articleId = Guid.NewGuid();

        var links = await manager.CreateAsync(articleId, new List<Guid> { child.Id });
        // Linking the child also links its parent, child first and then root, following the walk
        // up the tree.
        Assert.Equal(new[] { child.Id, root.Id }, links.Select(x => x.CategoryId));
        Assert.Empty(await manager.CreateAsync(articleId, new List<Guid>()));

        var stored = Get<IArticleCategoriesRepository>();
        // Stores the links for a and root, so the update starts from the set {a, root}.
        foreach (var link in await manager.CreateAsync(articleId, new List<Guid> { a.Id, root.Id }))
        {
            await stored.InsertAsync(link);
        }
        // Updating to {root, c} deletes a's link and keeps root's; c's new link is only returned,
        // since the store afterwards holds just root.
        var added = await manager.UpdateAsync(articleId, new List<Guid> { root.Id, c.Id });

        Assert.Equal(new[] { c.Id }, added.Select(x => x.CategoryId));
        Assert.Equal(new[] { root.Id }, (await stored.GetListAsync(x => x.ArticleId == articleId)).Select(x => x.CategoryId));
    }

    [Fact]
    public async Task Tags_are_matched_by_name_whatever_the_case_and_created_once_when_missing()
    {
        var article = await AddArticleAsync();
        var news = await Get<TagsManager>().CreateAsync("NEWS", "news", TagType.Article, 0);
        var manager = Get<ArticleTagsManager>();

        // NEWS exists and matches "news" despite case; "Sport" and "sport" fold into one new tag
        // stored as SPORT, so two links result.
        var links = await manager.UpdateAsync(article.Id, new List<string> { "news", "Sport", "sport" });

        var tags = await Get<ITagsRepository>().GetListAsync(x => true);
        var sport = Assert.Single(tags, x => x.Name == "SPORT");
        Assert.Equal(2, tags.Count);
        // Links carry each tag's id and stored name, in input order with the duplicate dropped.
        Assert.Equal(new[] { (news.Id, "NEWS"), (sport.Id, "SPORT") }, links.Select(x => (x.TagId, x.TagName)));
        Assert.All(links, x => Assert.Equal(article.Id, x.ArticleId));
        await Assert.ThrowsAsync<BusinessException>(() => manager.UpdateAsync(Guid.NewGuid(), new List<string> { "news" }));
    }

    [Fact]
    public async Task Action_is_recorded_with_the_article_site_and_channel()
    {
        var article = await AddArticleAsync();
        var userId = Guid.NewGuid();
        var manager = Get<ArticleActionsManager>();

        var action = await manager.CreateAsync(article.Id, userId, ArticleActionType.favorite);

        Assert.Equal((article.Id, article.SiteId, article.ChannelId, userId, ArticleActionType.favorite),
            (action.ArticleId, action.SiteId, action.ChannelId, action.UserId, action.Type));
        // The repository hands back the very instance, so the manager stored the action itself.
        Assert.Same(action, await Get<IArticleActionsRepository>().GetAsync(action.Id));
        // A value outside the enum, such as 9, gives ArgumentException.
        await Assert.ThrowsAsync<ArgumentException>(() => manager.CreateAsync(article.Id, userId, (ArticleActionType)9));
        await Assert.ThrowsAsync<BusinessException>(() => manager.CreateAsync(Guid.NewGuid(), userId, ArticleActionType.shared));
    }
}
