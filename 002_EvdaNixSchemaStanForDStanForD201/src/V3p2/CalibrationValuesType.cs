namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CalibrationValuesType : ICalibrationValuesType, IMachineHarvestingQualityControlItemType, System.ComponentModel.INotifyPropertyChanged
    {
        private DiameterCalibrationType[] diameterCalibrationField;
        private LengthCalibrationType[] lengthCalibrationField;

        /// <remarks/>
        IDiameterCalibrationType[] ICalibrationValuesType.DiameterCalibration { get => DiameterCalibration; set => DiameterCalibration = value as DiameterCalibrationType[]; }

        /// <remarks/>
        ILengthCalibrationType[] ICalibrationValuesType.LengthCalibration { get => LengthCalibration; set => LengthCalibration = value as LengthCalibrationType[]; }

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
