/*
 * Does the host's part: starts an ABP application with the LedScreen module, prints its permission
 * tree with the localized display names and every permission name, then creates two clients,
 * uploads readings for two nodes and prints the clients and the records.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Ics.LedScreen;
using Zalvotia.Ics.LedScreen.Datas;
using Zalvotia.Ics.LedScreen.Datas.Dtos;
using Zalvotia.Ics.LedScreen.Enums;
using Zalvotia.Ics.LedScreen.Infos;
using Zalvotia.Ics.LedScreen.Infos.Dtos;
using Zalvotia.Ics.LedScreen.Permissions;

using var application = AbpApplicationFactory.Create<LedScreenApplicationModule>();
// Initialize builds the service provider that every later lookup uses, so it has to come before
// them.
application.Initialize();

var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
// The manager's constructor calls Define on each registered provider, so the groups are filled by
// the time the manager is resolved.
foreach (var group in application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups)
{
    Console.WriteLine($"{group.Name}: {group.DisplayName.Localize(localizer)}");
    foreach (var permission in group.Permissions)
        Print(permission, "  ");
}

// GetAll is static and needs no running application.
Console.WriteLine("All names: " + string.Join(", ", LedScreenPermissions.GetAll()));

var clients = application.ServiceProvider.GetRequiredService<ILedScreenClientAppService>();
// ClientType is not set here, so it keeps the enum's first member, Weight.
await clients.CreateAsync(new CreateUpdateLedScreenClientDto { Name = "Scale hall", Code = "C01", NodeCount = 2 });
await clients.CreateAsync(new CreateUpdateLedScreenClientDto
    { Name = "Cold store", Code = "C02", NodeCount = 1, ClientType = LedScreenClientType.WenDu });
// The default input has no filters and no Sorting, so clients come back by Name: "Cold store"
// before "Scale hall". MaxResultCount defaults to 10.
var list = await clients.GetListAsync(new LedScreenClientGetListInput());
Console.WriteLine($"Clients ({list.TotalCount}):");
foreach (var client in list.Items)
    Console.WriteLine($"  {client.Code} {client.Name}: {client.ClientType}, {client.NodeCount} node(s)");

var uploads = application.ServiceProvider.GetRequiredService<ILedScreenDataUploadAppService>();
Guid node1 = Guid.NewGuid(), node2 = Guid.NewGuid();
// Node2's weight and its later WenDu land in one record; node1's record gets only Weight.
await uploads.SetWeightAsync(new SetWeightInputDto
{
    Items = new List<SetWeightInputItemDto> { new() { NodeId = node1, Weight = 12.5 }, new() { NodeId = node2, Weight = 30 } }
});
await uploads.SetWenDuAsync(new SetWenDuInputDto
    { Items = new List<SetWenDuInputItemDto> { new() { NodeId = node2, WenDu = 4.2 } } });
Console.WriteLine("Records:");
foreach (var record in (await uploads.GetListAsync()).Items)
    Console.WriteLine($"  node {record.NodeId}: {string.Join(", ", record.ExtraProperties)} at {record.LastModificationTime}");

// Print is a top-level local function, so the loop above can call it. Each level of child
// permissions is indented two more spaces.
void Print(PermissionDefinition permission, string indent)
{
    Console.WriteLine($"{indent}{permission.Name}: {permission.DisplayName.Localize(localizer)} ({permission.MultiTenancySide})");
    foreach (var child in permission.Children)
        Print(child, indent + "  ");
}
