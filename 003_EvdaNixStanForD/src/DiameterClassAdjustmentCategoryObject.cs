/*
 * Pairs a DiameterClassAdjustmentType value with a Name string in one mutable object; both
 * properties start unset, with null or default values.
 */
using System.Xml.Serialization;

using EvdaNix.BaseTypes;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Helpers;
using EvdaNix.Extensions;

namespace EvdaNix.StanForD
{
    public class DiameterClassAdjustmentCategoryObject
    {
        public DiameterClassAdjustmentType value { get; set; }
        public string Name { get; set; }
    }
}
