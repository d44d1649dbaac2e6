namespace Zalvotia.Ics.LedScreen.Enums;

/// <summary>
///     客户端类型
/// </summary>
public enum LedScreenClientType
{
    /// <summary>
    ///     重量
    /// </summary>
    Weight,

    /// <summary>
    ///     温度
    /// </summary>
    WenDu
}
