/*
 * Service contract for uploading batches of node weights and WenDu values, and for listing
 * recognition records without paging or filtering.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.LedScreen.Datas.Dtos;
using Zalvotia.Ics.LedScreen.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.LedScreen.Datas;

public interface ILedScreenDataUploadAppService : IApplicationService
{
    Task SetWeightAsync(SetWeightInputDto input);

    Task SetWenDuAsync(SetWenDuInputDto input);

    Task<ListResultDto<LedScreenRecordDto>> GetListAsync();
}
