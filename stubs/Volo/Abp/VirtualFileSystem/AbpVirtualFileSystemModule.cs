// Stand-in for ABP's Volo.Abp.VirtualFileSystem module (package not served here): an empty module,
// so that the namespace exists.
using Volo.Abp.Modularity;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemModule : AbpModule
{
}
