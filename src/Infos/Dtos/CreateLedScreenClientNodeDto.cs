using System;

namespace Zalvotia.Ics.LedScreen.Infos.Dtos;

/// <summary>
///     数据识别端
/// </summary>
[Serializable]
public class CreateLedScreenClientNodeDto : UpdateLedScreenClientNodeDto
{
    /// <summary>
    ///     详细客户端
    /// </summary>
    public Guid ClientId { get; set; }
}
