using System;
using Volo.Abp.Data;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.LedScreen.Records.Dtos;

/// <summary>
///     数据识别记录历史表
/// </summary>
[Serializable]
public class CreateUpdateLedScreenRecordHistoryDto : IHasExtraProperties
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
    ///     电子表
    /// </summary>
    public ExtraPropertyDictionary ExtraProperties { get; set; }
}
