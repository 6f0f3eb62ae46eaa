/*
 * Represents one extrapolation coefficient as an XML element whose text is a decimal and whose two
 * attributes give the diameter class and the distance class. Each setter stores its value and then
 * raises PropertyChanged with the property's name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ExtrapolationCoefficientType : IExtrapolationCoefficientType, System.ComponentModel.INotifyPropertyChanged {
        private string diameterClassField;
        private string distanceClassField;
        private decimal valueField;

        /// <summary>
        /// The schema types both class attributes as nonNegativeInteger, but they are held as
        /// strings, so this class does no numeric parsing or range check on them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string diameterClass {
            get {
                return this.diameterClassField;
            }
            set {
                this.diameterClassField = value;
                this.RaisePropertyChanged("diameterClass");
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string distanceClass {
            get {
                return this.distanceClassField;
            }
            set {
                this.distanceClassField = value;
                this.RaisePropertyChanged("distanceClass");
            }
        }
        /// <summary>
        /// XmlText maps the decimal to the element's content, so an element with diameterClass="2",
        /// distanceClass="1" and text 0.95 yields Value 0.95.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a listener that unsubscribes between the
            // null test and the call cannot cause a call through null.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
