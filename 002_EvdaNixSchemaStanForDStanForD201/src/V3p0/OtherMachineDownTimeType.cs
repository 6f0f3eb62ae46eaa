namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Xml.Serialization;

    using IOtherMachineDownTimeType_2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOtherMachineDownTimeType;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OtherMachineDownTimeType : IOtherMachineDownTimeType_2p1, IOtherMachineDownTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private OtherMachineDownTimeCodeCategoryType otherMachineDownTimeStandardCodeField;
        
        private ManufacturerCodeType otherMachineDownTimeManufacturerCodeField;
        
        IOtherMachineDownTimeCodeCategoryType IOtherMachineDownTimeType_2p1.OtherMachineDownTimeStandardCode {
            get => Transform.To(this.OtherMachineDownTimeStandardCode);
            set => this.OtherMachineDownTimeStandardCode = Transform.To(value);
        }

        IManufacturerCodeType IOtherMachineDownTimeType.OtherMachineDownTimeManufacturerCode {
            get => this.OtherMachineDownTimeManufacturerCode;
            set => this.OtherMachineDownTimeManufacturerCode = value as ManufacturerCodeType;
        }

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
