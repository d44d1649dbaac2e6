using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.LedScreen.Infos.Dtos;

/// <summary>
///     数据识别详细客户端查询参数
/// </summary>
[Serializable]
public class LedScreenClientGetListInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    ///     名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    ///     编码
    /// </summary>
    public string Code { get; set; }
}
