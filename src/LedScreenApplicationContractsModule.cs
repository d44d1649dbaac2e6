/*
 * Declares module dependencies so ABP initializes the shared domain, DDD application contracts and
 * authorization modules before this one.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.LedScreen;

[DependsOn(
    typeof(LedScreenDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
)]
public class LedScreenApplicationContractsModule : AbpModule
{

}
