/*
 * Bundles a DiameterClassCategoryType value with a Name string; the object stores both as given
 * and does nothing else with them.
 */
using System.Xml.Serialization;

using EvdaNix.BaseTypes;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Helpers;
using EvdaNix.Extensions;

namespace EvdaNix.StanForD
{
    public class DiameterClassCategoryObject
    {
        public DiameterClassCategoryType value { get; set; }
        public string Name { get; set; }
    }
}
