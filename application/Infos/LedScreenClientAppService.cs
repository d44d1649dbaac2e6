/*
 * Manages clients, kept in memory for the application's lifetime: create, get, update and delete,
 * a list filtered by Name and Code, sorted and paged, and an unpaged list of all.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Zalvotia.Ics.LedScreen.Infos.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.LedScreen.Infos;

/// <summary>
/// Registered as a singleton, so every caller in the application works on this one dictionary, and
/// all clients are lost when the application stops.
/// </summary>
public class LedScreenClientAppService : ILedScreenClientAppService, ISingletonDependency
{
    private readonly ConcurrentDictionary<Guid, LedScreenClientDto> _clients = new();

    public Task<LedScreenClientDto> GetAsync(Guid id)
    {
        // An unknown id makes the dictionary indexer throw KeyNotFoundException; it never yields
        // null.
        return Task.FromResult(_clients[id]);
    }

    public Task<PagedResultDto<LedScreenClientDto>> GetListAsync(LedScreenClientGetListInput input)
    {
        // A filter that is null or only whitespace is skipped. Contains is case-sensitive, so Name
        // "et" matches "Beta" but not "BETA". While a filter is active, clients with a null value
        // in that field are left out.
        var query = _clients.Values.AsQueryable()
            .WhereIf(!input.Name.IsNullOrWhiteSpace(), x => x.Name != null && x.Name.Contains(input.Name))
            .WhereIf(!input.Code.IsNullOrWhiteSpace(), x => x.Code != null && x.Code.Contains(input.Code));
        // The dynamic OrderBy parses Sorting as text, such as "Name desc", and uses Name ascending
        // when it is blank. PageBy then skips SkipCount items and takes MaxResultCount.
        var items = query
            .OrderBy(input.Sorting.IsNullOrWhiteSpace() ? nameof(LedScreenClientDto.Name) : input.Sorting)
            .PageBy(input.SkipCount, input.MaxResultCount)
            .ToList();
        // The count runs on the filtered query before paging. With two clients, SkipCount 1 and
        // MaxResultCount 1, TotalCount is 2 while one item comes back.
        return Task.FromResult(new PagedResultDto<LedScreenClientDto>(query.Count(), items));
    }

    public Task<ListResultDto<LedScreenClientDto>> GetAllAsync()
    {
        return Task.FromResult(new ListResultDto<LedScreenClientDto>(_clients.Values.ToList()));
    }

    public Task<LedScreenClientDto> CreateAsync(CreateUpdateLedScreenClientDto input)
    {
        var client = new LedScreenClientDto { Id = Guid.NewGuid() };
        Copy(input, client);
        _clients[client.Id] = client;
        return Task.FromResult(client);
    }

    public Task<LedScreenClientDto> UpdateAsync(Guid id, CreateUpdateLedScreenClientDto input)
    {
        // The stored instance is edited in place, so objects returned earlier by GetAsync or
        // CreateAsync show the new values too.
        var client = _clients[id];
        Copy(input, client);
        return Task.FromResult(client);
    }

    public Task DeleteAsync(Guid id)
    {
        // An unknown id is ignored and throws nothing.
        _clients.TryRemove(id, out _);
        return Task.CompletedTask;
    }

    /// <summary>
    /// All five fields are overwritten, so any field the input leaves unset becomes null or its
    /// default.
    /// </summary>
    private static void Copy(CreateUpdateLedScreenClientDto input, LedScreenClientDto client)
    {
        client.Name = input.Name;
        client.Code = input.Code;
        client.NodeCount = input.NodeCount;
        client.Remark = input.Remark;
        client.ClientType = input.ClientType;
    }
}
