/*
 * The shared domain module that the application contracts depend on; it holds the enums and the
 * localization resource, which need no configuration.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.LedScreen;

public class LedScreenDomainSharedModule : AbpModule
{
}
