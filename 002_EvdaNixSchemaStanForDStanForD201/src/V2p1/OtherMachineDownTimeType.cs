namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OtherMachineDownTimeType : IOtherMachineDownTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        IOtherMachineDownTimeCodeCategoryType IOtherMachineDownTimeType.OtherMachineDownTimeStandardCode
        {
            get => Transform.To(this.OtherMachineDownTimeStandardCode);
            set => this.OtherMachineDownTimeStandardCode = Transform.To(value);
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IManufacturerCodeType EvdaNix.Schema.StanForD.StanForD2010.IOtherMachineDownTimeType.OtherMachineDownTimeManufacturerCode
        {
            get => this.OtherMachineDownTimeManufacturerCode;
            set => this.OtherMachineDownTimeManufacturerCode = value as ManufacturerCodeType;
        }
        
        private OtherMachineDownTimeCodeCategoryType otherMachineDownTimeStandardCodeField;
        
        private ManufacturerCodeType otherMachineDownTimeManufacturerCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OtherMachineDownTimeCodeCategoryType OtherMachineDownTimeStandardCode {
            get {
                return this.otherMachineDownTimeStandardCodeField;
            }
            set {
                this.otherMachineDownTimeStandardCodeField = value;
                this.RaisePropertyChanged("OtherMachineDownTimeStandardCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType OtherMachineDownTimeManufacturerCode {
            get {
                return this.otherMachineDownTimeManufacturerCodeField;
            }
            set {
                this.otherMachineDownTimeManufacturerCodeField = value;
                this.RaisePropertyChanged("OtherMachineDownTimeManufacturerCode");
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
