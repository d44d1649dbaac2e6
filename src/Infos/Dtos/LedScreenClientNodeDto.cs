/*
 * Carries a terminal node with its owning client and latest heartbeat, and derives online status
 * from that heartbeat.
 */
using System;
using Zalvotia.Ics.LedScreen.Infos.Ctos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.LedScreen.Infos.Dtos;

/// <summary>
///     数据识别端
/// </summary>
[Serializable]
public class LedScreenClientNodeDto : FullAuditedEntityDto<Guid>
{
    /// <summary>
    ///     详细客户端
    /// </summary>
    public Guid ClientId { get; set; }

    /// <summary>
    ///     详细客户端
    /// </summary>
    public LedScreenClientDto Client { get; set; }

    /// <summary>
    ///     名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    ///     编码
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    ///     备注
    /// </summary>
    public string Remark { get; set; }

    /// <summary>
    ///     心跳
    /// </summary>
    public LedScreenClientNodeHeatBeatCto HeatBeat { get; set; }

    /// <summary>
    /// Computed on every read against local time: online while the last heartbeat is under ten
    /// minutes old. E.g. a heartbeat at 09:00 reads online until just before 09:10 and offline from
    /// 09:10 on; no heartbeat reads offline.
    /// </summary>
    public bool IsOnline
    {
        get
        {
            if (HeatBeat != null)
                return HeatBeat.LastHeatBeatTime.AddMinutes(10) > DateTime.Now;

            return false;
        }
    }
}
