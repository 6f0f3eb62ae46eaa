namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OtherMachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOtherMachineDownTimeType, IOtherMachineDownTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private OtherMachineDownTimeCodeCategoryType otherMachineDownTimeStandardCodeField;
        
        private ManufacturerCodeType otherMachineDownTimeManufacturerCodeField;

        IOtherMachineDownTimeCodeCategoryType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOtherMachineDownTimeType.OtherMachineDownTimeStandardCode { get => Transform.To(OtherMachineDownTimeStandardCode); set => OtherMachineDownTimeStandardCode = Transform.To(value); }

        IManufacturerCodeType IOtherMachineDownTimeType.OtherMachineDownTimeManufacturerCode { get => OtherMachineDownTimeManufacturerCode; set => OtherMachineDownTimeManufacturerCode = value as ManufacturerCodeType; }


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
