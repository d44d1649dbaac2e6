using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.LedScreen.Records.Dtos;

/// <summary>
///     数据识别记录历史表查询参数
/// </summary>
[Serializable]
public class LedScreenRecordHistoryGetListInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    ///     节点Id
    /// </summary>
    public Guid? NodeId { get; set; }
}
