/*
 * Carries a VolumeDiameterAdjustmentType value together with a Name string as two independent
 * settable properties, with no validation between them.
 */
using System.Xml.Serialization;

using EvdaNix.BaseTypes;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Helpers;
using EvdaNix.Extensions;

namespace EvdaNix.StanForD
{
    public class VolumeDiameterAdjustmentObject
    {
        public VolumeDiameterAdjustmentType value { get; set; }
        public string Name { get; set; }
    }
}
