/*
 * Exercises ArticlesManager in a fresh application per test. Creation copies the site and tenant
 * from the channel and checks its inputs, a full update replaces every field and checks the code
 * again, and the single-field methods change the entity passed in. CreateAsync returns an article
 * that is not yet stored, so tests that need a stored one for a clash insert it through
 * IArticlesRepository themselves.
 */
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.Article.Manager;
using QuaviNia.XTime.CMS.Enum.Article;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Tests;

public class ArticlesManagerTests : CMSTestBase
{
    [Fact]
    public async Task Create_takes_site_and_tenant_from_the_channel_and_dates_it_now()
    {
        // The channel gets a tenant so the test can see that tenant carried over to the article.
        var tenantId = Guid.NewGuid();
        var channel = await AddChannelAsync(Guid.NewGuid(), tenantId);

        var article = await NewArticleAsync(channel.Id, "abc");

        Assert.Equal(channel.Id, article.ChannelId);
        Assert.Equal(channel.SiteId, article.SiteId);
        Assert.Equal(tenantId, article.TenantId);
        Assert.Equal("abc", article.Code);
        Assert.Equal("标题", article.Title);
        Assert.Equal(ArticleStatus.draft, article.Status);
        // No publish date was passed, so the article is expected to be dated within the last
        // minute.
        Assert.InRange(article.PublishDate, DateTime.Now.AddMinutes(-1), DateTime.Now);
        // DateTime.MinValue is handled like a missing date and is also replaced by the current
        // time.
        Assert.InRange((await NewArticleAsync(channel.Id, "def", publishDate: DateTime.MinValue)).PublishDate, DateTime.Now.AddMinutes(-1), DateTime.Now);
    }

    [Fact]
    public async Task Create_refuses_a_bad_channel_title_or_status_and_a_code_taken_on_the_site()
    {
        var channel = await AddChannelAsync(Guid.NewGuid());
        // The article is stored so that a later create with the same code on this site has an
        // existing article to clash with.
        await Get<IArticlesRepository>().InsertAsync(await NewArticleAsync(channel.Id, "abc"));

        // An unknown channel id and an empty channel id both end in BusinessException, while the
        // bad arguments below raise ArgumentException.
        await Assert.ThrowsAsync<BusinessException>(() => NewArticleAsync(Guid.NewGuid(), "new"));
        await Assert.ThrowsAsync<BusinessException>(() => NewArticleAsync(Guid.Empty, "new"));
        // A title made only of whitespace is refused.
        await Assert.ThrowsAsync<ArgumentException>(() => NewArticleAsync(channel.Id, "new", title: " "));
        // The value 9 cast to the status enum is expected to be refused.
        await Assert.ThrowsAsync<ArgumentException>(() => NewArticleAsync(channel.Id, "new", status: (ArticleStatus)9));
        await Assert.ThrowsAsync<ArgumentException>(() => NewArticleAsync(channel.Id, "abc"));
        // A leading space does not get round the clash, so the code is compared after trimming.
        await Assert.ThrowsAsync<ArgumentException>(() => NewArticleAsync(channel.Id, " abc"));
        var otherSite = await AddChannelAsync(Guid.NewGuid());
        // A new channel comes with a new site, so the same code is accepted there and stored
        // trimmed.
        Assert.Equal("abc", (await NewArticleAsync(otherSite.Id, " abc")).Code);
    }

    [Fact]
    public async Task Update_changes_every_field_and_checks_the_code_against_other_articles()
    {
        var article = await AddArticleAsync("abc");
        // A second stored article in the same channel gives the update a code it can clash with.
        await Get<IArticlesRepository>().InsertAsync(await NewArticleAsync(article.ChannelId, "xyz"));
        var manager = Get<ArticlesManager>();
        var date = new DateTime(2026, 1, 2);

        // The arguments follow the order of the expected array below. Keeping the article's own
        // code "abc" does not count as a clash.
        await manager.UpdateAsync(article.Id, "t2", "s2", "a2", "so2", "u2", "th2", "i2", "st2", "k2", "d2", "sy2", "abc", 4, 5, 6,
            ArticleStatus.published, true, true, date, 7);

        Assert.Equal(new object[] { "abc", "t2", "s2", "a2", "so2", "u2", "th2", "i2", "st2", "k2", "d2", "sy2", 4, 5, 6, ArticleStatus.published, true, true, date, 7 },
            new object[] { article.Code, article.Title, article.SubTitle, article.AuthorName, article.SourceName, article.Url, article.Thumb, article.ShareICO,
                article.SEOTitle, article.SEOKeyword, article.SEODescription, article.Synopsis, article.VirtualViewCount, article.VirtualShareCount,
                article.VirtualFavoriteCount, article.Status, article.IsTop, article.IsHot, article.PublishDate, article.Sort });
        // Taking another article's code on the same site fails.
        await Assert.ThrowsAsync<ArgumentException>(() => manager.UpdateAsync(article.Id, "t", "", "", "", "", "", "", "", "", "", "", "xyz", 0, 0, 0,
            ArticleStatus.draft, false, false, null, 0));
        // An id with no article behind it raises BusinessException.
        await Assert.ThrowsAsync<BusinessException>(() => manager.UpdateAsync(Guid.NewGuid(), "t", "", "", "", "", "", "", "", "", "", "", "new", 0, 0, 0,
            ArticleStatus.draft, false, false, null, 0));
    }

    [Fact]
    public async Task Status_flags_and_counters_change_the_article_given()
    {
        var article = await AddArticleAsync();
        var manager = Get<ArticlesManager>();

        await manager.UpdateStatusAsync(article, ArticleStatus.published);
        await manager.UpdateTopAsync(article, true);
        await manager.UpdateHotAsync(article, true);
        // The count is set to 2 here, and AddViewCount below adds one, which gives the 3 checked
        // at the end.
        await manager.UpdateViewCountAsync(article, 2);
        await manager.UpdateFavoriteCountAsync(article, 3);
        await manager.UpdateCommentCountAsync(article, 4);
        await manager.UpdateShareCountAsync(article, 5);
        article.AddViewCount();

        Assert.Equal(ArticleStatus.published, article.Status);
        Assert.True(article.IsTop);
        Assert.True(article.IsHot);
        // Only the entity in memory is checked, and nothing is reloaded from the repository.
        Assert.Equal(new[] { 3, 3, 4, 5 }, new[] { article.ViewCount, article.FavoriteCount, article.CommentCount, article.ShareCount });
    }
}
