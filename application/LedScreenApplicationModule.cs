/*
 * The application layer: depends on the contracts, and ABP registers its services by convention.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.LedScreen;

[DependsOn(typeof(LedScreenApplicationContractsModule))]
public class LedScreenApplicationModule : AbpModule
{
}
