namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MaintenanceType : V4p0.IMaintenanceType, IMaintenanceType, System.ComponentModel.INotifyPropertyChanged {

        private MaintenanceTypeMaintenanceStandardCode maintenanceStandardCodeField;

        private ManufacturerCodeType maintenanceManufacturerCodeField;

        IMaintenanceTypeMaintenanceStandardCode V4p0.IMaintenanceType.MaintenanceStandardCode
        {
            get => MaintenanceStandardCode;
            set => MaintenanceStandardCode = value as MaintenanceTypeMaintenanceStandardCode;
        }

        IManufacturerCodeType IMaintenanceType.MaintenanceManufacturerCode
        {
            get => MaintenanceManufacturerCode;
            set => MaintenanceManufacturerCode = value as ManufacturerCodeType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MaintenanceTypeMaintenanceStandardCode MaintenanceStandardCode {
            get {
                return this.maintenanceStandardCodeField;
            }
            set {
                this.maintenanceStandardCodeField = value;
                this.RaisePropertyChanged("MaintenanceStandardCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType MaintenanceManufacturerCode {
            get {
                return this.maintenanceManufacturerCodeField;
            }
            set {
                this.maintenanceManufacturerCodeField = value;
                this.RaisePropertyChanged("MaintenanceManufacturerCode");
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



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MaintenanceTypeMaintenanceStandardCode : IMaintenanceTypeMaintenanceStandardCode, System.ComponentModel.INotifyPropertyChanged {

        private string maintenanceStandardNameField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string maintenanceStandardName {
            get {
                return this.maintenanceStandardNameField;
            }
            set {
                this.maintenanceStandardNameField = value;
                this.RaisePropertyChanged("maintenanceStandardName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
