using System;

namespace Zalvotia.Ics.LedScreen.Infos.Ctos;

/// <summary>
///     数据识别端心跳
/// </summary>
public class LedScreenClientNodeHeatBeatCto
{
    /// <summary>
    ///     最后心跳时间
    /// </summary>
    public DateTime LastHeatBeatTime { get; set; }
}
