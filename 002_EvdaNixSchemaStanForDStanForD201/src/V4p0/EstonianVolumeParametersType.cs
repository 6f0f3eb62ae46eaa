/*
 * Holds three decimal volume parameters and a modificationRestricted flag as an XML-serializable
 * type in the stanford2010 namespace. It implements both the V2p1 and the current parameter
 * interfaces, so one object can be passed wherever either is expected. Every setter stores the
 * field and then calls RaisePropertyChanged with the property's name. The event therefore fires on
 * every assignment, even when the value is unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <summary>
    /// Three decimal coefficients with no Specified flags. All three elements are always written,
    /// and a new instance writes 0 for each.
    /// </summary>
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class EstonianVolumeParametersType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IEstonianVolumeParametersType, IEstonianVolumeParametersType, System.ComponentModel.INotifyPropertyChanged {
        private decimal parameterA1Field;
        private decimal parameterA2Field;
        private decimal parameterA3Field;
        private bool modificationRestrictedField;

        /// <summary>
        /// Order fixes the element sequence A1, A2, A3. Changing the numbers changes the written
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal ParameterA1 {
            get {
                return this.parameterA1Field;
            }
            set {
                // The field is assigned before the event is raised, so a handler that reads
                // ParameterA1 already sees the new value.
                this.parameterA1Field = value;
                this.RaisePropertyChanged("ParameterA1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal ParameterA2 {
            get {
                return this.parameterA2Field;
            }
            set {
                this.parameterA2Field = value;
                this.RaisePropertyChanged("ParameterA2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal ParameterA3 {
            get {
                return this.parameterA3Field;
            }
            set {
                this.parameterA3Field = value;
                this.RaisePropertyChanged("ParameterA3");
            }
        }
        
        /// <summary>
        /// This is a plain bool attribute with no Specified flag. It is written on every
        /// serialization, as false when it was never set, and it reads false when the attribute is
        /// absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot cause a NullReferenceException.
            // With no subscribers, no event args are allocated.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
