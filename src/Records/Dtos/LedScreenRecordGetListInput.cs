using System;
using Zalvotia.Ics.LedScreen.Enums;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.LedScreen.Records.Dtos;

/// <summary>
///     数据识别记录查询参数
/// </summary>
[Serializable]
public class LedScreenRecordGetListInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    ///     客户端类型
    /// </summary>
    public LedScreenClientType? ClientType { get; set; }

    /// <summary>
    ///     节点Id
    /// </summary>
    public Guid? NodeId { get; set; }

    /// <summary>
    ///     关键词
    /// </summary>
    public string Filter { get; set; }
}
