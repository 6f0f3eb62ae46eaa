using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MaintenanceType :
        IMaintenanceType,
        global::EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceType,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region Explicit interface implementation
        StanForD2010.IMaintenanceTypeMaintenanceStandardCode IMaintenanceType.MaintenanceStandardCode
        {
            get => MaintenanceStandardCode;
            set => MaintenanceStandardCode = value as MaintenanceTypeMaintenanceStandardCode;
        }

        IManufacturerCodeType global::EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceType.MaintenanceManufacturerCode
        {
            get => MaintenanceManufacturerCode;
            set => MaintenanceManufacturerCode = value as ManufacturerCodeType;
        }
        #endregion

        private MaintenanceTypeMaintenanceStandardCode maintenanceStandardCodeField;

        private ManufacturerCodeType maintenanceManufacturerCodeField;


        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MaintenanceTypeMaintenanceStandardCode MaintenanceStandardCode
        {
            get => maintenanceStandardCodeField;
            set
            {
                maintenanceStandardCodeField = value;
                RaisePropertyChanged("MaintenanceStandardCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ManufacturerCodeType MaintenanceManufacturerCode
        {
            get => maintenanceManufacturerCodeField;
            set
            {
                maintenanceManufacturerCodeField = value;
                RaisePropertyChanged("MaintenanceManufacturerCode");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (!(propertyChanged is null))
            {
                propertyChanged(
                    this,
                    new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
