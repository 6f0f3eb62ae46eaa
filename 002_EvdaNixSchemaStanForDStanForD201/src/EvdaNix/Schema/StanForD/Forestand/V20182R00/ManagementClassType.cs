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
    [XmlRoot("ManagementClass", Namespace = "http://www.sis.se/ss637009", IsNullable = false)]
    public class ManagementClassType
    {
        private Code_ManagementClass classField;

        private Code_PurposeManagementClass purposeField;

        private bool purposeFieldSpecified;

        private decimal shareField;

        private bool shareFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Code_ManagementClass @class
        {
            get
            {
                return this.classField;
            }
            set
            {
                this.classField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Code_PurposeManagementClass purpose
        {
            get
            {
                return this.purposeField;
            }
            set
            {
                this.purposeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purposeSpecified
        {
            get
            {
                return this.purposeFieldSpecified;
            }
            set
            {
                this.purposeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public decimal share
        {
            get
            {
                return this.shareField;
            }
            set
            {
                this.shareField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shareSpecified
        {
            get
            {
                return this.shareFieldSpecified;
            }
            set
            {
                this.shareFieldSpecified = value;
            }
        }
    }
}
