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
    public class MonitoringSettingsType : V2p1.IMonitoringSettingsType, IMonitoringSettingsType, IHasMonitoringSettingsKey, V2p1.IHasMonitoringSettingsKey, INotifyPropertyChanged
    {

        private string monitoringFilterTimeDownField;

        private string monitoringFilterTimeRunField;

        private string monitoringFilterTimeMinimumField;

        private string monitoringSettingsKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string MonitoringFilterTimeDown
        {
            get
            {
                return this.monitoringFilterTimeDownField;
            }
            set
            {
                this.monitoringFilterTimeDownField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeDown");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string MonitoringFilterTimeRun
        {
            get
            {
                return this.monitoringFilterTimeRunField;
            }
            set
            {
                this.monitoringFilterTimeRunField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeRun");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 2)]
        public string MonitoringFilterTimeMinimum
        {
            get
            {
                return this.monitoringFilterTimeMinimumField;
            }
            set
            {
                this.monitoringFilterTimeMinimumField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeMinimum");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 3)]
        public string MonitoringSettingsKey
        {
            get
            {
                return this.monitoringSettingsKeyField;
            }
            set
            {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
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
