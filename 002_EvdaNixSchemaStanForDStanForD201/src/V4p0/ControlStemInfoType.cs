namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ControlStemInfoType : IControlStemInfoType, INotifyPropertyChanged {
        
        private RandomControlStemRejectedReasonType randomControlStemRejectedReasonField;
        
        private RandomControlStemMeasurementModeType randomControlStemMeasurementModeField;
        
        private bool randomControlStemMeasurementModeFieldSpecified;
        
        private RandomControlStemSelectionType randomControlStemSelectionField;

        IRandomControlStemRejectedReasonType IControlStemInfoType.RandomControlStemRejectedReason {
            get => RandomControlStemRejectedReason.To();
            set=>RandomControlStemRejectedReason=value.To();
        }

        IRandomControlStemMeasurementModeType IControlStemInfoType.RandomControlStemMeasurementMode { 
            get => RandomControlStemMeasurementMode.To();
            set=>RandomControlStemMeasurementMode=value.To();
        }

        IRandomControlStemSelectionType IControlStemInfoType.RandomControlStemSelection { 
            get => RandomControlStemSelection.To(); 
            set=>RandomControlStemSelection=value.To();
        } 

        public static ControlStemInfoType GetDefault()=>new ControlStemInfoType();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order= 0)]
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
