namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public partial class MaintenanceType : IMaintenanceType, System.ComponentModel.INotifyPropertyChanged
    {
        
        private MaintenanceCodeType maintenanceStandardCodeField;
        
        private ManufacturerCodeType maintenanceManufacturerCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MaintenanceCodeType MaintenanceStandardCode
        {
            get
            {
                return this.maintenanceStandardCodeField;
            }
            set
            {
                this.maintenanceStandardCodeField = value;
                this.RaisePropertyChanged("MaintenanceStandardCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType MaintenanceManufacturerCode
        {
            get
            {
                return this.maintenanceManufacturerCodeField;
            }
            set
            {
                this.maintenanceManufacturerCodeField = value;
                this.RaisePropertyChanged("MaintenanceManufacturerCode");
            }
        }

        IMaintenanceCodeType IMaintenanceType.MaintenanceStandardCode
        {
            get => MaintenanceStandardCode.To();
            set => MaintenanceStandardCode = value.To();
        }

        EvdaNix.Schema.StanForD.StanForD2010.IManufacturerCodeType StanForD2010.IMaintenanceType.MaintenanceManufacturerCode
        {
            get => MaintenanceManufacturerCode;
            set => MaintenanceManufacturerCode = value as ManufacturerCodeType;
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
