namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterVectorType : IDiameterVectorType, System.ComponentModel.INotifyPropertyChanged {
        
        private DiameterValueType[] dIAField;
        
        private DiameterMeasurementCategoryType diameterMeasurementCategoryField;

        StanForD2010.IDiameterValueType[] IDiameterVectorType.DIA
        {
            get => DIA;
            set => DIA = value as DiameterValueType[];
        }

        IDiameterMeasurementCategoryType IDiameterVectorType.diameterMeasurementCategory
        {
            get => Transform.To(diameterMeasurementCategory);
            set => diameterMeasurementCategory = Transform.To(value);
        }

        [System.Xml.Serialization.XmlElementAttribute("DIA", Order=0)]
        public DiameterValueType[] DIA {
            get {
                return this.dIAField;
            }
            set {
                this.dIAField = value;
                this.RaisePropertyChanged("DIA");
            }
        }
        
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
