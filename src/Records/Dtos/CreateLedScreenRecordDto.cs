using System;
using Volo.Abp.Data;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.LedScreen.Records.Dtos;

/// <summary>
///     数据识别记录
/// </summary>
[Serializable]
public class CreateLedScreenRecordDto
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
    ///     电子表
    /// </summary>
    public ExtraPropertyDictionary ExtraProperties { get; set; }
}
