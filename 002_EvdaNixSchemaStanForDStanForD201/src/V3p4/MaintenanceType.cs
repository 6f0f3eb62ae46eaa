using System;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MaintenanceType : V2p1.IMaintenanceType, IMaintenanceType, INotifyPropertyChanged
    {
        private MaintenanceCodeType maintenanceStandardCodeField;

        IMaintenanceCodeType V2p1.IMaintenanceType.MaintenanceStandardCode
        {
            get => Transform.To(MaintenanceStandardCode);
            set => MaintenanceStandardCode = Transform.To(value);
        }

        private ManufacturerCodeType maintenanceManufacturerCodeField;

        /// <remarks/>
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

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
