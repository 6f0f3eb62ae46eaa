#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineForwardingQualityControlType : System.ComponentModel.INotifyPropertyChanged {
        private string machineKeyField;

        private UserIDType machineUserIDField;

        private string machineOwnerIDField;

        private string machineApplicationVersionField;

        private string machineBaseManufacturerField;

        private MachineBaseModelType machineBaseModelField;

        private string registrationNumberField;

        private ContactInformationType machineOwnerField;

        private ContactInformationType loggingContractorField;

        private OperatorDefinitionType[] operatorDefinitionField;

        private ExtensionType extensionField;

        private ObjectDefinitionMachineType[] objectDefinitionField;

        private ScaleDefinitionType[] scaleDefinitionField;

        private DeliveryDefinitionType[] deliveryDefinitionField;

        private ScaleControlType[] scaleControlField;

        private ScaleCalibrationType[] scaleCalibrationField;

        private MachineCategoryType machineCategoryField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MachineKey {
            get {
                return this.machineKeyField;
            }
            set {
                this.machineKeyField = value;
                this.RaisePropertyChanged("MachineKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType MachineUserID {
            get {
                return this.machineUserIDField;
            }
            set {
                this.machineUserIDField = value;
                this.RaisePropertyChanged("MachineUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MachineOwnerID {
            get {
                return this.machineOwnerIDField;
            }
            set {
                this.machineOwnerIDField = value;
                this.RaisePropertyChanged("MachineOwnerID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MachineApplicationVersion {
            get {
                return this.machineApplicationVersionField;
            }
            set {
                this.machineApplicationVersionField = value;
                this.RaisePropertyChanged("MachineApplicationVersion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string MachineBaseManufacturer {
            get {
                return this.machineBaseManufacturerField;
            }
            set {
                this.machineBaseManufacturerField = value;
                this.RaisePropertyChanged("MachineBaseManufacturer");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MachineBaseModelType MachineBaseModel {
            get {
                return this.machineBaseModelField;
            }
            set {
                this.machineBaseModelField = value;
                this.RaisePropertyChanged("MachineBaseModel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
                this.RaisePropertyChanged("RegistrationNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ContactInformationType MachineOwner {
            get {
                return this.machineOwnerField;
            }
            set {
                this.machineOwnerField = value;
                this.RaisePropertyChanged("MachineOwner");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ContactInformationType LoggingContractor {
            get {
                return this.loggingContractorField;
            }
            set {
                this.loggingContractorField = value;
                this.RaisePropertyChanged("LoggingContractor");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatorDefinition", Order=9)]
        public OperatorDefinitionType[] OperatorDefinition {
            get {
                return this.operatorDefinitionField;
            }
            set {
                this.operatorDefinitionField = value;
                this.RaisePropertyChanged("OperatorDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=11)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleDefinition", Order=12)]
        public ScaleDefinitionType[] ScaleDefinition {
            get {
                return this.scaleDefinitionField;
            }
            set {
                this.scaleDefinitionField = value;
                this.RaisePropertyChanged("ScaleDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=13)]
        public DeliveryDefinitionType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleControl", Order=14)]
        public ScaleControlType[] ScaleControl {
            get {
                return this.scaleControlField;
            }
            set {
                this.scaleControlField = value;
                this.RaisePropertyChanged("ScaleControl");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleCalibration", Order=15)]
        public ScaleCalibrationType[] ScaleCalibration {
            get {
                return this.scaleCalibrationField;
            }
            set {
                this.scaleCalibrationField = value;
                this.RaisePropertyChanged("ScaleCalibration");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MachineCategoryType machineCategory {
            get {
                return this.machineCategoryField;
            }
            set {
                this.machineCategoryField = value;
                this.RaisePropertyChanged("machineCategory");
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

#pragma warning restore 1591
