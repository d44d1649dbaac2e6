using System;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.LedScreen.Records.Dtos;

/// <summary>
///     数据识别记录
/// </summary>
[Serializable]
public class UpdateLedScreenRecordDto : ExtensibleObject
{
}
