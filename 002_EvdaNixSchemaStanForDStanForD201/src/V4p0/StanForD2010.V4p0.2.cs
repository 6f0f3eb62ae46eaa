namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class BoomPositioningType : object, IBoomPositioningType, EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType, EvdaNix.Schema.StanForD.StanForD2010.IHasBoomAngle, IHasExtension, IBoomPositioningBase, System.ComponentModel.INotifyPropertyChanged {
        
        private string boomAngleField;
        
        private string boomExtensionField;
        
        private MachineBearingType machineBearingField;
        
        private ExtensionType extensionField;
        
        private BoomPositioningCategoryType boomPositioningCategoryField;
        
        EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningCategoryType EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType.boomPositioningCategory {
            get => Transform.To(boomPositioningCategory);
            set => boomPositioningCategory = Transform.To(value);
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IMachineBearingType IBoomPositioningBase.MachineBearing {
            get => MachineBearing;
            set => MachineBearing = value as MachineBearingType;
        }
        
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string BoomAngle {
            get {
                return this.boomAngleField;
            }
            set {
                this.boomAngleField = value;
                this.RaisePropertyChanged("BoomAngle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string BoomExtension {
            get {
                return this.boomExtensionField;
            }
            set {
                this.boomExtensionField = value;
                this.RaisePropertyChanged("BoomExtension");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MachineBearingType MachineBearing {
            get {
                return this.machineBearingField;
            }
            set {
                this.machineBearingField = value;
                this.RaisePropertyChanged("MachineBearing");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BoomPositioningCategoryType boomPositioningCategory {
            get {
                return this.boomPositioningCategoryField;
            }
            set {
                this.boomPositioningCategoryField = value;
                this.RaisePropertyChanged("boomPositioningCategory");
            }
        }
        
        /// <remarks/>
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
    public partial class MultiTreeFelledStemFellingBunchingControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemMeasurementFellingBunchingControlType stemMeasurementField;
        
        private bool calibrationUseStemField;
        
        private bool calibrationUseStemFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StemMeasurementFellingBunchingControlType StemMeasurement {
            get {
                return this.stemMeasurementField;
            }
            set {
                this.stemMeasurementField = value;
                this.RaisePropertyChanged("StemMeasurement");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CalibrationUseStem {
            get {
                return this.calibrationUseStemField;
            }
            set {
                this.calibrationUseStemField = value;
                this.RaisePropertyChanged("CalibrationUseStem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CalibrationUseStemSpecified {
            get {
                return this.calibrationUseStemFieldSpecified;
            }
            set {
                this.calibrationUseStemFieldSpecified = value;
                this.RaisePropertyChanged("CalibrationUseStemSpecified");
            }
        }
        
        /// <remarks/>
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
    public partial class StemMeasurementFellingBunchingControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StemDiameterFellingBunchingQualityControlType[] stemDiameterField;
        
        private System.DateTime measurementDateField;
        
        private StemMeasurementCategoryType stemMeasurementCategoryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemDiameter", Order=0)]
        public StemDiameterFellingBunchingQualityControlType[] StemDiameter {
            get {
                return this.stemDiameterField;
            }
            set {
                this.stemDiameterField = value;
                this.RaisePropertyChanged("StemDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime MeasurementDate {
            get {
                return this.measurementDateField;
            }
            set {
                this.measurementDateField = value;
                this.RaisePropertyChanged("MeasurementDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemMeasurementCategoryType stemMeasurementCategory {
            get {
                return this.stemMeasurementCategoryField;
            }
            set {
                this.stemMeasurementCategoryField = value;
                this.RaisePropertyChanged("stemMeasurementCategory");
            }
        }
        
        /// <remarks/>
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
    public partial class StemDiameterFellingBunchingQualityControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StemDiameterCategoryType stemDiameterCategoryField;
        
        private DiameterMeasurementCategoryType diameterMeasurementCategoryField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemDiameterCategoryType stemDiameterCategory {
            get {
                return this.stemDiameterCategoryField;
            }
            set {
                this.stemDiameterCategoryField = value;
                this.RaisePropertyChanged("stemDiameterCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterMeasurementCategoryType diameterMeasurementCategory {
            get {
                return this.diameterMeasurementCategoryField;
            }
            set {
                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged("diameterMeasurementCategory");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    public partial class SingleTreeFelledStemFellingBunchingControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemMeasurementFellingBunchingControlType[] stemMeasurementField;
        
        private bool calibrationUseStemField;
        
        private bool calibrationUseStemFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemMeasurement", Order=2)]
        public StemMeasurementFellingBunchingControlType[] StemMeasurement {
            get {
                return this.stemMeasurementField;
            }
            set {
                this.stemMeasurementField = value;
                this.RaisePropertyChanged("StemMeasurement");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CalibrationUseStem {
            get {
                return this.calibrationUseStemField;
            }
            set {
                this.calibrationUseStemField = value;
                this.RaisePropertyChanged("CalibrationUseStem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CalibrationUseStemSpecified {
            get {
                return this.calibrationUseStemFieldSpecified;
            }
            set {
                this.calibrationUseStemFieldSpecified = value;
                this.RaisePropertyChanged("CalibrationUseStemSpecified");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
}
