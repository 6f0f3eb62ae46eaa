using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class FeatureType : INotifyPropertyChanged {
        
        private string featureNameField;
        
        private string featureInfoField;
        
        private string featureDescriptionField;
        
        private object featureTreatmentField;
        
        private bool physicallyMarkedField;
        
        private WarningType warningField;
        
        private object itemField;
        
        private ExtensionType extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FeatureName {
            get {
                return this.featureNameField;
            }
            set {
                this.featureNameField = value;
                this.RaisePropertyChanged("FeatureName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FeatureInfo {
            get {
                return this.featureInfoField;
            }
            set {
                this.featureInfoField = value;
                this.RaisePropertyChanged("FeatureInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FeatureDescription {
            get {
                return this.featureDescriptionField;
            }
            set {
                this.featureDescriptionField = value;
                this.RaisePropertyChanged("FeatureDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public object FeatureTreatment {
            get {
                return this.featureTreatmentField;
            }
            set {
                this.featureTreatmentField = value;
                this.RaisePropertyChanged("FeatureTreatment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool PhysicallyMarked {
            get {
                return this.physicallyMarkedField;
            }
            set {
                this.physicallyMarkedField = value;
                this.RaisePropertyChanged("PhysicallyMarked");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public WarningType Warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
                this.RaisePropertyChanged("Warning");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MultiLineExtended", typeof(MultiLineExtendedType), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("MultiPointExtended", typeof(MultiPointExtendedType), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("MultiPolygonExtended", typeof(MultiPolygonExtendedType), Order=6)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
