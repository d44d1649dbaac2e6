/*
 * Stand-in for the Volo.Abp.MultiTenancy package, which the registry does not serve: the sides a
 * permission is offered on.
 */
using System;

namespace Volo.Abp.MultiTenancy;

[Flags]
public enum MultiTenancySides
{
    Tenant = 1,
    Host = 2,
    Both = Tenant | Host
}
