using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ControlStemInfoType : IControlStemInfoType, System.ComponentModel.INotifyPropertyChanged {
        public static ControlStemInfoType GetDefault() => new ControlStemInfoType();

        
        private RandomControlStemRejectedReasonType randomControlStemRejectedReasonField;
        
        private RandomControlStemMeasurementModeType randomControlStemMeasurementModeField;
        
        private bool randomControlStemMeasurementModeFieldSpecified;
        
        private RandomControlStemSelectionType randomControlStemSelectionField;
        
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


        IRandomControlStemRejectedReasonType IControlStemInfoType.RandomControlStemRejectedReason
        {
            get => Transform.To(this.RandomControlStemRejectedReason);
            set => this.RandomControlStemRejectedReason = Transform.To(value);
        }

        IRandomControlStemMeasurementModeType IControlStemInfoType.RandomControlStemMeasurementMode
        {
            get => Transform.To(this.RandomControlStemMeasurementMode);
            set => this.RandomControlStemMeasurementMode = Transform.To(value);
        }

        IRandomControlStemSelectionType IControlStemInfoType.RandomControlStemSelection
        {
            get => Transform.To(this.RandomControlStemSelection);
            set => this.RandomControlStemSelection = Transform.To(value);
        }
    }
}
