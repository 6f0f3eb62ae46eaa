namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ControlStemInfoType : object, IControlStemInfoType, System.ComponentModel.INotifyPropertyChanged {
        
        private RandomControlStemRejectedReasonType randomControlStemRejectedReasonField;
        
        private RandomControlStemMeasurementModeType randomControlStemMeasurementModeField;
        
        private bool randomControlStemMeasurementModeFieldSpecified;
        
        private RandomControlStemSelectionType randomControlStemSelectionField;

        IRandomControlStemRejectedReasonType IControlStemInfoType.RandomControlStemRejectedReason { 
            get => Transform.To(RandomControlStemRejectedReason);
            set => RandomControlStemRejectedReason = Transform.To(value);
        }

        IRandomControlStemMeasurementModeType IControlStemInfoType.RandomControlStemMeasurementMode { 
            get => Transform.To(RandomControlStemMeasurementMode);
            set => RandomControlStemMeasurementMode = Transform.To(value);
        }

        IRandomControlStemSelectionType IControlStemInfoType.RandomControlStemSelection { 
            get => Transform.To(RandomControlStemSelection);
            set => RandomControlStemSelection = Transform.To(value);
        }

        public static ControlStemInfoType GetDefault() => new();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RandomControlStemRejectedReasonType RandomControlStemRejectedReason {
            get {
                return this.randomControlStemRejectedReasonField;
            }
            set {
                this.randomControlStemRejectedReasonField = value;
                this.RaisePropertyChanged("RandomControlStemRejectedReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RandomControlStemMeasurementModeType RandomControlStemMeasurementMode {
            get {
                return this.randomControlStemMeasurementModeField;
            }
            set {
                this.randomControlStemMeasurementModeField = value;
                this.RaisePropertyChanged("RandomControlStemMeasurementMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RandomControlStemMeasurementModeSpecified {
            get {
                return this.randomControlStemMeasurementModeFieldSpecified;
            }
            set {
                this.randomControlStemMeasurementModeFieldSpecified = value;
                this.RaisePropertyChanged("RandomControlStemMeasurementModeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RandomControlStemSelectionType RandomControlStemSelection {
            get {
                return this.randomControlStemSelectionField;
            }
            set {
                this.randomControlStemSelectionField = value;
                this.RaisePropertyChanged("RandomControlStemSelection");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
