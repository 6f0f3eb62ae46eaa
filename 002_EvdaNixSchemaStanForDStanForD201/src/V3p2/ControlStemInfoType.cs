namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ControlStemInfoType : IControlStemInfoType, System.ComponentModel.INotifyPropertyChanged
    {
        private RandomControlStemRejectedReasonType randomControlStemRejectedReasonField;
        private RandomControlStemMeasurementModeType randomControlStemMeasurementModeField;
        private bool randomControlStemMeasurementModeFieldSpecified;
        private RandomControlStemSelectionType randomControlStemSelectionField;

        /// <remarks/>
        IRandomControlStemRejectedReasonType IControlStemInfoType.RandomControlStemRejectedReason { get => RandomControlStemRejectedReason.To(); set => RandomControlStemRejectedReason = value.To(); }

        /// <remarks/>
        IRandomControlStemMeasurementModeType IControlStemInfoType.RandomControlStemMeasurementMode { get => RandomControlStemMeasurementMode.To(); set => RandomControlStemMeasurementMode = value.To(); }

        /// <remarks/>
        IRandomControlStemSelectionType IControlStemInfoType.RandomControlStemSelection { get => RandomControlStemSelection.To(); set => RandomControlStemSelection = value.To(); }

        public static ControlStemInfoType GetDefault() => new ControlStemInfoType();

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
