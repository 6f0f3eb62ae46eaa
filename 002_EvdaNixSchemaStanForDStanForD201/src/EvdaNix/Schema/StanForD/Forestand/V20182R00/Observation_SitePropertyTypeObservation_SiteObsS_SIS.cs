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
    [XmlRoot("ObsS_SIS", Namespace = "http://www.sis.se/ss637009", IsNullable = false)]
    public class Observation_SitePropertyTypeObservation_SiteObsS_SIS : Observation_SiteType
    {
        private SiteIndexSpecPropertyType specField;

        private Quantity resultField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SiteIndexSpecPropertyType spec
        {
            get
            {
                return this.specField;
            }
            set
            {
                this.specField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Quantity result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }
    }
}
