/*
 * Holds one diameter reading in XML form: the reading is the element's text, and its position,
 * measurement category and raw form are attributes. Each setter stores its value and then raises
 * PropertyChanged with that property's name, so observers see every assignment, including those
 * made while XmlSerializer fills the object. The class also serves callers of the V2p1 diameter
 * interface by converting the category enum through To() on each get and set.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterValueType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterValueType, IDiameterValueType, System.ComponentModel.INotifyPropertyChanged {
        private string diameterPositionField;
        /// <summary>
        /// Until set, this holds the enum's zero value, Average, which is its first member.
        /// </summary>
        private DiameterMeasurementCategory diameterMeasurementCategoryField;
        private string valueField;
        private string diameterRawField;

        /// <summary>
        /// Kept as a string so the schema's unbounded integer text passes through unchanged; the
        /// setter does no parsing or range check.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string diameterPosition {
            get {
                return this.diameterPositionField;
            }
            set {
                this.diameterPositionField = value;
                this.RaisePropertyChanged("diameterPosition");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterMeasurementCategory diameterMeasurementCategory {
            get {
                return this.diameterMeasurementCategoryField;
            }
            set {

                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged("diameterMeasurementCategory");
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string diameterRaw {
            get {
                return this.diameterRawField;
            }
            set {
                this.diameterRawField = value;
                this.RaisePropertyChanged("diameterRaw");
            }
        }

        /// <summary>
        /// Written as the element's text content rather than as an attribute.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="nonNegativeInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// The set goes through the public property, so V2p1 callers also trigger PropertyChanged
        /// for diameterMeasurementCategory.
        /// </summary>
        IDiameterMeasurementCategoryType V2p1.IDiameterValueType.diameterMeasurementCategory { get => diameterMeasurementCategory.To(); set => diameterMeasurementCategory = value.To(); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Copying the handler first means a subscriber removed between the null check and the
            // call cannot cause a null invocation; with no subscribers nothing is raised.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
