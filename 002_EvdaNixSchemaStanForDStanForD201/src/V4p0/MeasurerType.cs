using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MeasurerType : ContactInformationType, IMeasurerType, IContactInformationType
    {
        private AuditorCategoryType auditorCategoryField;

        private bool auditorCategoryFieldSpecified;

        IAuditorCategoryType IMeasurerType.auditorCategory { get => Transform.To(auditorCategory); set => auditorCategory = Transform.To(value); }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AuditorCategoryType auditorCategory
        {
            get
            {
                return this.auditorCategoryField;
            }
            set
            {
                this.auditorCategoryField = value;
                this.RaisePropertyChanged("auditorCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auditorCategorySpecified
        {
            get
            {
                return this.auditorCategoryFieldSpecified;
            }
            set
            {
                this.auditorCategoryFieldSpecified = value;
                this.RaisePropertyChanged("auditorCategorySpecified");
            }
        }
    }
}
