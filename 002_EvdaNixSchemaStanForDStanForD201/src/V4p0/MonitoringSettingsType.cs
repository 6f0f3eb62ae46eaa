using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MonitoringSettingsType :
        IMonitoringSettingsType,
        StanForD2010.IMonitoringSettingsType,
        StanForD2010.IHasMonitoringSettingsKey,
        IHasMonitoringSettingsKey,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region Explicit interface implementation

        #endregion
        
        private string monitoringFilterTimeDownField;

        private string monitoringFilterTimeRunField;

        private string monitoringFilterTimeMinimumField;

        private ulong monitoringSettingsKeyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string MonitoringFilterTimeDown
        {
            get => this.monitoringFilterTimeDownField;
            set
            {
                this.monitoringFilterTimeDownField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeDown");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string MonitoringFilterTimeRun
        {
            get => this.monitoringFilterTimeRunField;
            set
            {
                this.monitoringFilterTimeRunField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeRun");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 2)]
        public string MonitoringFilterTimeMinimum
        {
            get => this.monitoringFilterTimeMinimumField;
            set
            {
                this.monitoringFilterTimeMinimumField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeMinimum");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ulong MonitoringSettingsKey
        {
            get => this.monitoringSettingsKeyField;
            set
            {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
