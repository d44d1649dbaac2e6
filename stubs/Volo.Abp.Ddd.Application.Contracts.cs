/*
 * Stand-in for the Volo.Abp.Ddd.Application.Contracts package, which the registry does not serve:
 * the module, the DTO base classes and the service contracts that LedScreen uses, and no more.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectExtending;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    /// <summary>
    /// Carries only Id in this stub, unlike ABP, whose full-audited DTO also has the creation,
    /// modification and deletion audit properties.
    /// </summary>
    public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
    {
    }

    public class ExtensibleEntityDto<TKey> : ExtensibleObject
    {
        public TKey Id { get; set; }
    }

    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; } = 10;

        public string Sorting { get; set; }
    }

    public class ListResultDto<T>(IReadOnlyList<T> items)
    {
        public IReadOnlyList<T> Items { get; } = items;
    }

    public class PagedResultDto<T>(long totalCount, IReadOnlyList<T> items) : ListResultDto<T>(items)
    {
        public long TotalCount { get; } = totalCount;
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService
    {
    }

    public interface ICrudAppService<TEntityDto, in TKey, in TGetListInput, in TCreateInput, in TUpdateInput>
        : IApplicationService
    {
        Task<TEntityDto> GetAsync(TKey id);

        Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);

        Task<TEntityDto> CreateAsync(TCreateInput input);

        Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input);

        Task DeleteAsync(TKey id);
    }
}
