/*
 * Standard create, read, update and delete service for clients, using one DTO for create and
 * update, plus an unpaged GetAllAsync listing.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.LedScreen.Infos.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.LedScreen.Infos;

public interface ILedScreenClientAppService : ICrudAppService<
    LedScreenClientDto,
    Guid,
    LedScreenClientGetListInput,
    CreateUpdateLedScreenClientDto,
    CreateUpdateLedScreenClientDto>
{
    Task<ListResultDto<LedScreenClientDto>> GetAllAsync();
}
