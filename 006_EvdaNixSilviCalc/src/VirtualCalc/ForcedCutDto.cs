/*
 * Holds under and over percentages and a share list that starts empty rather than null.
 */
using System.Collections.Generic;

namespace EvdaNix.SilviCalc.VirtualCalc;
internal class ForcedCutDto
{
    public decimal PercentUnder { get; set; }
    public decimal PercentOver { get; set; }
    public List<int> ForceCutShareList { get; set; } = new List<int>();
}
