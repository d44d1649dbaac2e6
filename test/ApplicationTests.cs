/*
 * Runs both application services inside a started ABP application. One test creates, filters,
 * sorts, pages, updates and deletes clients. The other uploads weight and WenDu readings and
 * checks that they merge into one record per node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using Zalvotia.Ics.LedScreen.Datas;
using Zalvotia.Ics.LedScreen.Datas.Dtos;
using Zalvotia.Ics.LedScreen.Infos;
using Zalvotia.Ics.LedScreen.Infos.Dtos;

namespace Zalvotia.Ics.LedScreen.Tests;

public class ApplicationTests
{
    [Fact]
    public async Task Clients_are_created_listed_updated_and_deleted()
    {
        // Each test builds its own application, so the singleton dictionaries start empty and no
        // state leaks between tests.
        using var application = AbpApplicationFactory.Create<LedScreenApplicationModule>();
        application.Initialize();
        var service = application.ServiceProvider.GetRequiredService<ILedScreenClientAppService>();
        var b = await service.CreateAsync(new CreateUpdateLedScreenClientDto { Name = "Beta", Code = "B1" });
        var a = await service.CreateAsync(new CreateUpdateLedScreenClientDto { Name = "Alpha", Code = "A1" });

        // A whitespace-only Name is ignored, so both clients return, sorted by Name by default:
        // Alpha before Beta, although Beta was created first.
        var all = await service.GetListAsync(new LedScreenClientGetListInput { Name = " " });
        Assert.Equal(new[] { "Alpha", "Beta" }, all.Items.Select(c => c.Name));
        Assert.Equal(b.Id, Assert.Single((await service.GetListAsync(new LedScreenClientGetListInput { Name = "et" })).Items).Id);
        Assert.Equal(a.Id, Assert.Single((await service.GetListAsync(new LedScreenClientGetListInput { Code = "A" })).Items).Id);
        // Sorting "Name desc" gives Beta, Alpha. Skipping one and taking one leaves Alpha, while
        // TotalCount still counts both matches.
        var page = await service.GetListAsync(new LedScreenClientGetListInput { Sorting = "Name desc", SkipCount = 1, MaxResultCount = 1 });
        Assert.Equal(2, page.TotalCount);
        Assert.Equal(a.Id, Assert.Single(page.Items).Id);

        // Remark and ClientType are omitted here, so the update resets them to null and Weight.
        await service.UpdateAsync(a.Id, new CreateUpdateLedScreenClientDto { Name = "Gamma", Code = "G1", NodeCount = 3 });
        var updated = await service.GetAsync(a.Id);
        Assert.Equal(("Gamma", "G1", 3), (updated.Name, updated.Code, updated.NodeCount));

        await service.DeleteAsync(b.Id);
        // GetAllAsync is unpaged, so after the delete it shows the only remaining client directly.
        Assert.Equal(a.Id, Assert.Single((await service.GetAllAsync()).Items).Id);
    }

    [Fact]
    public async Task Readings_are_merged_into_one_record_per_node()
    {
        using var application = AbpApplicationFactory.Create<LedScreenApplicationModule>();
        application.Initialize();
        var service = application.ServiceProvider.GetRequiredService<ILedScreenDataUploadAppService>();
        Guid node1 = Guid.NewGuid(), node2 = Guid.NewGuid();
        await service.SetWeightAsync(new SetWeightInputDto
            { Items = new List<SetWeightInputItemDto> { new() { NodeId = node1, Weight = 1 }, new() { NodeId = node2, Weight = 2 } } });
        await service.SetWenDuAsync(new SetWenDuInputDto
            { Items = new List<SetWenDuInputItemDto> { new() { NodeId = node2, WenDu = 20 } } });
        // A second weight for node2 replaces 2 with 5 and keeps its WenDu of 20.
        await service.SetWeightAsync(new SetWeightInputDto
            { Items = new List<SetWeightInputItemDto> { new() { NodeId = node2, Weight = 5 } } });

        var records = (await service.GetListAsync()).Items.ToDictionary(r => r.NodeId);
        Assert.Equal(2, records.Count);
        // Values are stored boxed as double, so the expected value is written as 1.0. An int
        // literal would box as int and not be equal.
        Assert.Equal(1.0, records[node1].ExtraProperties["Weight"]);
        Assert.False(records[node1].ExtraProperties.ContainsKey("WenDu"));
        Assert.Equal(5.0, records[node2].ExtraProperties["Weight"]);
        Assert.Equal(20.0, records[node2].ExtraProperties["WenDu"]);
        // Each Set stamps LastModificationTime, so any upload to a node sets it.
        Assert.NotNull(records[node2].LastModificationTime);
    }
}
