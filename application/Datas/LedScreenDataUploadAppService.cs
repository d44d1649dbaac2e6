/*
 * Takes uploaded node weights and WenDu values into one recognition record per node, kept in memory
 * for the application's lifetime; a node's first upload makes its record, later ones update it.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.LedScreen.Datas.Dtos;
using Zalvotia.Ics.LedScreen.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.LedScreen.Datas;

public class LedScreenDataUploadAppService : ILedScreenDataUploadAppService, ISingletonDependency
{
    private readonly ConcurrentDictionary<Guid, LedScreenRecordDto> _records = new();

    public Task SetWeightAsync(SetWeightInputDto input)
    {
        foreach (var item in input.Items)
            Set(item.NodeId, "Weight", item.Weight);

        return Task.CompletedTask;
    }

    public Task SetWenDuAsync(SetWenDuInputDto input)
    {
        foreach (var item in input.Items)
            Set(item.NodeId, "WenDu", item.WenDu);

        return Task.CompletedTask;
    }

    public Task<ListResultDto<LedScreenRecordDto>> GetListAsync()
    {
        return Task.FromResult(new ListResultDto<LedScreenRecordDto>(_records.Values.ToList()));
    }

    private void Set(Guid nodeId, string name, double value)
    {
        var record = _records.GetOrAdd(nodeId, id => new LedScreenRecordDto { Id = Guid.NewGuid(), NodeId = id });
        lock (record)
        {
            record.ExtraProperties[name] = value;
            record.LastModificationTime = DateTime.Now;
        }
    }
}
