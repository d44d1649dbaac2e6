/*
 * Does the host's part: starts an ABP application with the LedScreen module, then prints its
 * permission tree with the localized display names, and every permission name.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Ics.LedScreen;
using Zalvotia.Ics.LedScreen.Permissions;

using var application = AbpApplicationFactory.Create<LedScreenApplicationContractsModule>();
application.Initialize();

var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
foreach (var group in application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups)
{
    Console.WriteLine($"{group.Name}: {group.DisplayName.Localize(localizer)}");
    foreach (var permission in group.Permissions)
        Print(permission, "  ");
}

Console.WriteLine("All names: " + string.Join(", ", LedScreenPermissions.GetAll()));

void Print(PermissionDefinition permission, string indent)
{
    Console.WriteLine($"{indent}{permission.Name}: {permission.DisplayName.Localize(localizer)} ({permission.MultiTenancySide})");
    foreach (var child in permission.Children)
        Print(child, indent + "  ");
}
