namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MaintenanceType : V2p1.IMaintenanceType, IMaintenanceType, INotifyPropertyChanged
    {
        private MaintenanceCodeType maintenanceStandardCodeField;

        private ManufacturerCodeType maintenanceManufacturerCodeField;

        IMaintenanceCodeType V2p1.IMaintenanceType.MaintenanceStandardCode
        {
            get => MaintenanceStandardCode.To();
            set => MaintenanceStandardCode = value.To();
        }

        IManufacturerCodeType IMaintenanceType.MaintenanceManufacturerCode
        {
            get => MaintenanceManufacturerCode;
            set => MaintenanceManufacturerCode = value as ManufacturerCodeType;
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var ev = this.PropertyChanged;
            if ((ev != null))
            {
                ev(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
