/*
 * Checks the contracts layer. A started contracts module defines one localized LedScreen
 * permission group with three parent permissions, each having Create, Update and Delete children
 * on both tenancy sides. GetAll lists every name, and a node's IsOnline follows the age of its
 * heartbeat.
 */
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;
using Xunit;
using Zalvotia.Ics.LedScreen.Infos.Ctos;
using Zalvotia.Ics.LedScreen.Infos.Dtos;
using Zalvotia.Ics.LedScreen.Permissions;

namespace Zalvotia.Ics.LedScreen.Tests;

public class ContractsTests
{
    [Fact]
    public void Started_application_defines_the_localized_LedScreen_permissions()
    {
        using var application = AbpApplicationFactory.Create<LedScreenApplicationContractsModule>();
        application.Initialize();
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

        var group = Assert.Single(application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups);
        Assert.Equal("LedScreen", group.Name);
        Assert.Equal("LED screen", group.DisplayName.Localize(localizer).Value);
        Assert.Equal(new[] { "LedScreen.LedScreenClient", "LedScreen.LedScreenClientNode", "LedScreen.LedScreenRecord" },
            group.Permissions.Select(p => p.Name));
        foreach (var parent in group.Permissions)
        {
            Assert.Equal(new[] { ".Create", ".Update", ".Delete" }.Select(a => parent.Name + a),
                parent.Children.Select(c => c.Name));
            Assert.Equal(new[] { "Create", "Update", "Delete" },
                parent.Children.Select(c => c.DisplayName.Localize(localizer).Value));
            // Appending the parent checks the tenancy side of the parent and of its three children
            // in one pass.
            Assert.All(parent.Children.Append(parent), p => Assert.Equal(MultiTenancySides.Both, p.MultiTenancySide));
            // ResourceNotFound is false only when the key exists in the LedScreen resource.
            Assert.False(parent.DisplayName.Localize(localizer).ResourceNotFound);
        }
    }

    [Fact]
    public void GetAll_returns_every_permission_name()
    {
        var names = LedScreenPermissions.GetAll();

        // 13 matches the tree checked above: the group name plus three parents with three children
        // each, 1 + 3 × 4.
        Assert.Equal(13, names.Length);
        Assert.Contains(LedScreenPermissions.GroupName, names);
        Assert.Contains(LedScreenPermissions.LedScreenRecord.Delete, names);
    }

    [Fact]
    public void Node_is_online_only_while_its_heartbeat_is_under_ten_minutes_old()
    {
        // The helper builds a node whose last heartbeat lies the given number of minutes in the
        // past.
        LedScreenClientNodeDto Node(int minutesAgo) => new()
            { HeatBeat = new LedScreenClientNodeHeatBeatCto { LastHeatBeatTime = DateTime.Now.AddMinutes(-minutesAgo) } };

        Assert.True(Node(9).IsOnline);
        // A heartbeat exactly ten minutes old already counts as offline.
        Assert.False(Node(10).IsOnline);
        // A node with no heartbeat set is offline.
        Assert.False(new LedScreenClientNodeDto().IsOnline);
    }
}
