/*
 * Holds a DiameterClassAdjustmentType value next to a Name string; both are plain settable
 * properties, and no checks tie them together.
 */
using System.Xml.Serialization;

using EvdaNix.BaseTypes;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Helpers;
using EvdaNix.Extensions;

namespace EvdaNix.StanForD
{
    public class DiameterClassAdjustmentObject
    {
        public DiameterClassAdjustmentType value { get; set; }
        public string Name { get; set; }
    }
}
