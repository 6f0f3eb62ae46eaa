namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DisturbanceType : V4p0.IDisturbanceType, EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType, System.ComponentModel.INotifyPropertyChanged {
        
        private DisturbanceTypeDisturbanceStandardCode disturbanceStandardCodeField;
        
        private ManufacturerCodeType disturbanceManufacturerCodeField;
        
        V4p0.IDisturbanceTypeDisturbanceStandardCode V4p0.IDisturbanceType.DisturbanceStandardCode {
            get => this.DisturbanceStandardCode;
            set => this.DisturbanceStandardCode = value as DisturbanceTypeDisturbanceStandardCode;
        }
        
        IManufacturerCodeType EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType.DisturbanceManufacturerCode {
            get => this.DisturbanceManufacturerCode;
            set => this.DisturbanceManufacturerCode = value as ManufacturerCodeType;
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DisturbanceTypeDisturbanceStandardCode DisturbanceStandardCode {
            get {
                return this.disturbanceStandardCodeField;
            }
            set {
                this.disturbanceStandardCodeField = value;
                this.RaisePropertyChanged("DisturbanceStandardCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType DisturbanceManufacturerCode {
            get {
                return this.disturbanceManufacturerCodeField;
            }
            set {
                this.disturbanceManufacturerCodeField = value;
                this.RaisePropertyChanged("DisturbanceManufacturerCode");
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
