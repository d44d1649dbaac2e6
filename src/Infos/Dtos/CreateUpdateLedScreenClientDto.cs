using System;
using Zalvotia.Ics.LedScreen.Enums;

namespace Zalvotia.Ics.LedScreen.Infos.Dtos;

/// <summary>
///     数据识别详细客户端
/// </summary>
[Serializable]
public class CreateUpdateLedScreenClientDto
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
    ///     数据识别端数
    /// </summary>
    public int NodeCount { get; set; }

    /// <summary>
    ///     备注
    /// </summary>
    public string Remark { get; set; }

    /// <summary>
    ///     客户端类型
    /// </summary>
    public LedScreenClientType ClientType { get; set; }
}
