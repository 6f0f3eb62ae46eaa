using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.Common.V20182R00;

namespace EvdaNix.Schema.StanForD.Forestand.V20182R00
{
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.sis.se/ss637009")]
    [XmlRoot("ObsS_MaturityClass", Namespace = "http://www.sis.se/ss637009", IsNullable = false)]
    public class Observation_SitePropertyTypeObservation_SiteObsS_MaturityClass : Observation_SiteType
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_MaturityClass), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("result_ref", typeof(RemoteCodePropertyType), Order = 0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
