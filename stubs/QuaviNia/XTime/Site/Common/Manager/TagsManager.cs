// Stand-in for the XTime Site module's tag manager (not in this repo).
using Volo.Abp.Domain.Services;
using QuaviNia.XTime.Site.Enum;

namespace QuaviNia.XTime.Site.Common.Manager;

public class TagsManager : DomainService
{
    private readonly ITagsRepository _tagsRepository;

    public TagsManager(ITagsRepository tagsRepository)
    {
        _tagsRepository = tagsRepository;
    }

    /// <summary>
    /// Stores a new tag and returns it.
    /// </summary>
    public Task<Tags> CreateAsync(string name, string code, TagType type, int sort)
    {
        return _tagsRepository.InsertAsync(new Tags(GuidGenerator.Create(), name, code, type, sort));
    }
}
