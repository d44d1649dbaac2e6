/*
 * Batch of per-node WenDu readings; each item pairs a terminal node id with one value.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.LedScreen.Datas.Dtos;

public class SetWenDuInputDto
{
    public List<SetWenDuInputItemDto> Items { get; set; }
}

public class SetWenDuInputItemDto
{
    public Guid NodeId { get; set; }

    public double WenDu { get; set; }
}
