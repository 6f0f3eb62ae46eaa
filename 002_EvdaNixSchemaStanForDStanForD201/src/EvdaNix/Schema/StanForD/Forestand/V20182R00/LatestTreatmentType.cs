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
    [XmlType(Namespace = "http://www.sis.se/ss637009")]
    [XmlRoot("LatestTreatment", Namespace = "http://www.sis.se/ss637009", IsNullable = false)]
    public class LatestTreatmentType
    {
        private string dateField;

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("treatment", typeof(Code_LatestTreatment), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("treatment_ref", typeof(RemoteCodePropertyType), Order = 1)]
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
