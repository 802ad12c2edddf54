using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.Article.Manager;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.CMS.Example;
using QuaviNia.XTime.Site.Site;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Tests;

/// <summary>
/// Each test gets its own ABP application, built as the example builds it, and so empty repositories.
/// </summary>
public abstract class CMSTestBase : IAsyncLifetime
{
    protected IAbpApplicationWithInternalServiceProvider Application { get; private set; }

    public async Task InitializeAsync()
    {
        Application = await CMSExampleModule.CreateApplicationAsync();
    }

    public async Task DisposeAsync()
    {
        await Application.ShutdownAsync();
        Application.Dispose();
    }

    protected T Get<T>()
    {
        return Application.ServiceProvider.GetRequiredService<T>();
    }

    protected Task<Channels> AddChannelAsync(Guid siteId, Guid? tenantId = null)
    {
        return Get<IChannelsRepository>().InsertAsync(new Channels(Guid.NewGuid(), siteId, tenantId));
    }

    protected Task<Articles> NewArticleAsync(Guid channelId, string code, string title = "标题",
        ArticleStatus status = ArticleStatus.draft, DateTime? publishDate = null)
    {
        return Get<ArticlesManager>().CreateAsync(channelId, title, "副标题", "作者", "来源", "url", "thumb", "ico", "seo",
            "keyword", "description", "摘要", code, 1, 2, 3, status, false, false, publishDate, 0);
    }

    /// <summary>
    /// Creates an article in a new channel of a new site and stores it, as the application layer does.
    /// </summary>
    protected async Task<Articles> AddArticleAsync(string code = "abc")
    {
        var channel = await AddChannelAsync(Guid.NewGuid());
        return await Get<IArticlesRepository>().InsertAsync(await NewArticleAsync(channel.Id, code));
    }
}
