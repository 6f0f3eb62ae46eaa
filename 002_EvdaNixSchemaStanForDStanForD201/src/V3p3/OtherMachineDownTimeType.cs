using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OtherMachineDownTimeType : V2p1.IOtherMachineDownTimeType, IOtherMachineDownTimeType, System.ComponentModel.INotifyPropertyChanged
    {
        private OtherMachineDownTimeCodeCategoryType otherMachineDownTimeStandardCodeField;

        private ManufacturerCodeType otherMachineDownTimeManufacturerCodeField;

        #region IOtherMachineDownTimeType

        IOtherMachineDownTimeCodeCategoryType V2p1.IOtherMachineDownTimeType.OtherMachineDownTimeStandardCode
        {
            get => Transform.To(OtherMachineDownTimeStandardCode);
            set => OtherMachineDownTimeStandardCode = Transform.To(value);
        }
        
        IManufacturerCodeType IOtherMachineDownTimeType.OtherMachineDownTimeManufacturerCode
        {
            get => OtherMachineDownTimeManufacturerCode;
            set => OtherMachineDownTimeManufacturerCode = value as ManufacturerCodeType;
        }

        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OtherMachineDownTimeCodeCategoryType OtherMachineDownTimeStandardCode {
            get {
                return this.otherMachineDownTimeStandardCodeField;
            }
            set {
                this.otherMachineDownTimeStandardCodeField = value;
                RaisePropertyChanged("OtherMachineDownTimeStandardCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType OtherMachineDownTimeManufacturerCode {
            get {
                return this.otherMachineDownTimeManufacturerCodeField;
            }
            set {
                this.otherMachineDownTimeManufacturerCodeField = value;
                RaisePropertyChanged("OtherMachineDownTimeManufacturerCode");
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
