/*
 * Pairs a LengthClassAdjustmentType value with a Name string; both are settable properties, and
 * Name stays null until it is assigned.
 */
using System.Xml.Serialization;

using EvdaNix.BaseTypes;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Helpers;
using EvdaNix.Extensions;

namespace EvdaNix.StanForD
{
    public class LengthClassAdjustmentObject
    {
        public LengthClassAdjustmentType value { get; set; }
        public string Name { get; set; }
    }
}
