namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;

    /// <summary>
    /// Contains a summary of each scale's calibrations. Calibration means that the offset of a scale's
    /// measurements is changed. This is usually not done in normal operations but can occur during the
    /// scale control or maintenance operation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ScaleCalibrationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaleKeyField;
        
        private string scaleControlKeyField;
        
        private System.DateTime scaleCalibrationDateField;
        
        private string scaleCalibrationAdjustmentField;
        
        private ScaleWorkCategoryType scaleWorkCategoryField;
        
        /// <summary>
        /// Unique identification of the scale used.
        /// </summary>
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
        
        /// <summary>
        /// Reference to a ScaleControl, defines the control data and the observed calibration.
        /// </summary>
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
        
        /// <summary>
        /// Registration date and time of calibration event.
        /// </summary>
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
        
        /// <summary>
        /// The calibration factor that is set on the scale
        /// </summary>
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
        
        /// <summary>
        /// Describes which of the two categories the ScaleControl belongs to.
        /// </summary>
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
}
