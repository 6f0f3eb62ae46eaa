using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MaintenanceTypeMaintenanceStandardCode :
        IMaintenanceTypeMaintenanceStandardCode,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region Explicit interface implementation

        #endregion

        private string maintenanceStandardNameField;

        private string valueField;


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string maintenanceStandardName
        {
            get => maintenanceStandardNameField;
            set
            {
                maintenanceStandardNameField = value;
                RaisePropertyChanged("maintenanceStandardName");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => this.valueField;
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
