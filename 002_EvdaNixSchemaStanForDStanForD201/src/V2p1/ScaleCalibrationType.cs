namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ScaleCalibrationType : System.ComponentModel.INotifyPropertyChanged {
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
}
