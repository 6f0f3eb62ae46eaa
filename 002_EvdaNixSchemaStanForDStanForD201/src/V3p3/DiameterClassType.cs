/*
 * Holds one diameter class as an XML-serializable record: a lower limit and an optional name, both
 * kept as strings so the XML text passes through unchanged. Each setter stores the value and then
 * raises PropertyChanged with the property name. GetDefault gives a starting instance with the
 * limit set to 100.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterClassType : IDiameterClassType, System.ComponentModel.INotifyPropertyChanged {
        private string diameterClassLowerLimitField;
        private string diameterClassNameField;

        /// <summary>
        /// Returns a new instance on each call, so callers never share it. The name stays null, and
        /// a null string element is left out when the object is serialized.
        /// </summary>
        public static DiameterClassType GetDefault() => new DiameterClassType() { DiameterClassLowerLimit = 100.ToString() };

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DiameterClassLowerLimit {
            get {
                return this.diameterClassLowerLimitField;
            }
            set {
                this.diameterClassLowerLimitField = value;
                this.RaisePropertyChanged("DiameterClassLowerLimit");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DiameterClassName {
            get {
                return this.diameterClassNameField;
            }
            set {
                this.diameterClassNameField = value;
                this.RaisePropertyChanged("DiameterClassName");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local first, so an unsubscribe between the null check and the
        /// call cannot cause a null dereference.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
