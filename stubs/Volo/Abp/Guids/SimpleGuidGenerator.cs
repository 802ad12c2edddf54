// Stand-in for ABP's Volo.Abp.Guids SimpleGuidGenerator (package not served here).
namespace Volo.Abp.Guids;

public class SimpleGuidGenerator
{
    public static SimpleGuidGenerator Instance { get; } = new SimpleGuidGenerator();

    public Guid Create()
    {
        return Guid.NewGuid();
    }
}
