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
    [XmlRoot("SiteDamage", Namespace = "http://www.sis.se/ss637009", IsNullable = false)]
    public class SiteDamageType
    {
        private object itemField;

        private decimal areaShareField;

        private bool areaShareFieldSpecified;

        private Quantity lengthField;

        private Quantity widthField;

        private string dateField;

        [System.Xml.Serialization.XmlElementAttribute("type", typeof(Code_SiteDamage), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("type_ref", typeof(RemoteCodePropertyType), Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal areaShare
        {
            get
            {
                return this.areaShareField;
            }
            set
            {
                this.areaShareField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool areaShareSpecified
        {
            get
            {
                return this.areaShareFieldSpecified;
            }
            set
            {
                this.areaShareFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Quantity length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                this.lengthField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Quantity width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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
    }
}
