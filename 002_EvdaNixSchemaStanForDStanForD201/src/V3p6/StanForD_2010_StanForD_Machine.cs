namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineForwardingQualityControlType : MachineType {
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        
        private ScaleControlType[] scaleControlField;
        
        private ScaleCalibrationType[] scaleCalibrationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=0)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleDefinition", Order=1)]
        public ScaleDefinitionType[] ScaleDefinition {
            get {
                return this.scaleDefinitionField;
            }
            set {
                this.scaleDefinitionField = value;
                this.RaisePropertyChanged("ScaleDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=2)]
        public DeliveryDefinitionWithDetailsType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleControl", Order=3)]
        public ScaleControlType[] ScaleControl {
            get {
                return this.scaleControlField;
            }
            set {
                this.scaleControlField = value;
                this.RaisePropertyChanged("ScaleControl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleCalibration", Order=4)]
        public ScaleCalibrationType[] ScaleCalibration {
            get {
                return this.scaleCalibrationField;
            }
            set {
                this.scaleCalibrationField = value;
                this.RaisePropertyChanged("ScaleCalibration");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ScaleControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaleControlKeyField;
        
        private string scaleKeyField;
        
        private string operatorKeyField;
        
        private string deliveryKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private System.DateTime scaleControlDateField;
        
        private string controlReferenceMassField;
        
        private ScaleDataType[] scaleDataField;
        
        private OrientationType orientationField;
        
        private bool orientationFieldSpecified;
        
        private ScaleWorkCategoryType scaleWorkCategoryField;
        
        private ScaleControlCategoryType scaleControlCategoryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ScaleControlKey {
            get {
                return this.scaleControlKeyField;
            }
            set {
                this.scaleControlKeyField = value;
                this.RaisePropertyChanged("ScaleControlKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=5)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime ScaleControlDate {
            get {
                return this.scaleControlDateField;
            }
            set {
                this.scaleControlDateField = value;
                this.RaisePropertyChanged("ScaleControlDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
        public string ControlReferenceMass {
            get {
                return this.controlReferenceMassField;
            }
            set {
                this.controlReferenceMassField = value;
                this.RaisePropertyChanged("ControlReferenceMass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleData", Order=8)]
        public ScaleDataType[] ScaleData {
            get {
                return this.scaleDataField;
            }
            set {
                this.scaleDataField = value;
                this.RaisePropertyChanged("ScaleData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OrientationType Orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
                this.RaisePropertyChanged("Orientation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrientationSpecified {
            get {
                return this.orientationFieldSpecified;
            }
            set {
                this.orientationFieldSpecified = value;
                this.RaisePropertyChanged("OrientationSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ScaleWorkCategoryType scaleWorkCategory {
            get {
                return this.scaleWorkCategoryField;
            }
            set {
                this.scaleWorkCategoryField = value;
                this.RaisePropertyChanged("scaleWorkCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ScaleControlCategoryType scaleControlCategory {
            get {
                return this.scaleControlCategoryField;
            }
            set {
                this.scaleControlCategoryField = value;
                this.RaisePropertyChanged("scaleControlCategory");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ScaleDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaledMassField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ScaledMass {
            get {
                return this.scaledMassField;
            }
            set {
                this.scaledMassField = value;
                this.RaisePropertyChanged("ScaledMass");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ScaleCalibrationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaleKeyField;
        
        private string scaleControlKeyField;
        
        private System.DateTime scaleCalibrationDateField;
        
        private string scaleCalibrationAdjustmentField;
        
        private ScaleWorkCategoryType scaleWorkCategoryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ScaleControlKey {
            get {
                return this.scaleControlKeyField;
            }
            set {
                this.scaleControlKeyField = value;
                this.RaisePropertyChanged("ScaleControlKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ScaleCalibrationDate {
            get {
                return this.scaleCalibrationDateField;
            }
            set {
                this.scaleCalibrationDateField = value;
                this.RaisePropertyChanged("ScaleCalibrationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string ScaleCalibrationAdjustment {
            get {
                return this.scaleCalibrationAdjustmentField;
            }
            set {
                this.scaleCalibrationAdjustmentField = value;
                this.RaisePropertyChanged("ScaleCalibrationAdjustment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ScaleWorkCategoryType scaleWorkCategory {
            get {
                return this.scaleWorkCategoryField;
            }
            set {
                this.scaleWorkCategoryField = value;
                this.RaisePropertyChanged("scaleWorkCategory");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineObjectGeographicalReportType : MachineWithHeadType {
        
        private ObjectDefinitionObjectGeographicalReportType[] objectDefinitionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=0)]
        public ObjectDefinitionObjectGeographicalReportType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
    }
}
