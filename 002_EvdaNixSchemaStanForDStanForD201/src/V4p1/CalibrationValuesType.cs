namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CalibrationValuesType : ICalibrationValuesType, IMachineHarvestingQualityControlItemType, INotifyPropertyChanged {
        
        private DiameterCalibrationType[] diameterCalibrationField;
        
        private LengthCalibrationType[] lengthCalibrationField;

        IDiameterCalibrationType[] ICalibrationValuesType.DiameterCalibration {
            get => this.DiameterCalibration;
            set=>this.DiameterCalibration=value as DiameterCalibrationType[];
        }

        ILengthCalibrationType[] ICalibrationValuesType.LengthCalibration {
            get=>this.LengthCalibration;
            set=>this.LengthCalibration=value as LengthCalibrationType[];
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterCalibration", Order=0)]
        public DiameterCalibrationType[] DiameterCalibration {
            get {
                return this.diameterCalibrationField;
            }
            set {
                this.diameterCalibrationField = value;
                this.RaisePropertyChanged("DiameterCalibration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LengthCalibration", Order=1)]
        public LengthCalibrationType[] LengthCalibration {
            get {
                return this.lengthCalibrationField;
            }
            set {
                this.lengthCalibrationField = value;
                this.RaisePropertyChanged("LengthCalibration");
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
