using System;
using Zalvotia.Ics.LedScreen.Infos.Ctos;
using Zalvotia.Ics.LedScreen.Infos.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;

namespace Zalvotia.Ics.LedScreen.Records.Dtos;

/// <summary>
///     数据识别记录历史表
/// </summary>
[Serializable]
public class LedScreenRecordHistoryDto : EntityDto<Guid>, IHasExtraProperties
{
    /// <summary>
    ///     创建者
    /// </summary>
    public Guid? CreatorId { get; set; }

    /// <summary>
    ///     创建时间
    /// </summary>
    public DateTime CreationTime { get; set; }

    /// <summary>
    ///     终端节点
    /// </summary>
    public Guid NodeId { get; set; }

    /// <summary>
    ///     节点
    /// </summary>
    public LedScreenClientNodeDto Node { get; set; }

    /// <summary>
    ///     电子表
    /// </summary>
    public ExtraPropertyDictionary ExtraProperties { get; set; }
}
