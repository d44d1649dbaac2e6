/*
 * Batch of per-node weight values; each item pairs a terminal node id with one weight.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.LedScreen.Datas.Dtos;

public class SetWeightInputDto
{
    public List<SetWeightInputItemDto> Items { get; set; }
}

public class SetWeightInputItemDto
{
    public Guid NodeId { get; set; }

    public double Weight { get; set; }
}
