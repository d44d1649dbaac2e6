using System;

namespace Zalvotia.Ics.LedScreen.Infos.Dtos;

/// <summary>
///     数据识别端
/// </summary>
[Serializable]
public class UpdateLedScreenClientNodeDto
{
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
}
