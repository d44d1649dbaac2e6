using System;
using Zalvotia.Ics.LedScreen.Infos.Ctos;
using Zalvotia.Ics.LedScreen.Infos.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.LedScreen.Records.Dtos;

/// <summary>
///     数据识别记录
/// </summary>
[Serializable]
public class LedScreenRecordDto : ExtensibleEntityDto<Guid>
{
    /// <summary>
    ///     修改者
    /// </summary>
    public Guid? LastModifierId { get; set; }

    /// <summary>
    ///     修改时间
    /// </summary>
    public DateTime? LastModificationTime { get; set; }

    /// <summary>
    ///     终端节点
    /// </summary>
    public Guid NodeId { get; set; }

    /// <summary>
    ///     节点
    /// </summary>
    public LedScreenClientNodeDto Node { get; set; }
}
