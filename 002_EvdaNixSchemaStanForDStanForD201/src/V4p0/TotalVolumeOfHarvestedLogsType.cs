namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalVolumeOfHarvestedLogsType : Object, ITotalVolumeOfHarvestedLogsType, INotifyPropertyChanged
    {
        
        private HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategoryField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategory
        {
            get
            {
                return this.harvestedLogsVolumeCategoryField;
            }
            set
            {
                this.harvestedLogsVolumeCategoryField = value;
                this.RaisePropertyChanged("harvestedLogsVolumeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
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

        IHarvestedLogsVolumeCategoryType ITotalVolumeOfHarvestedLogsType.harvestedLogsVolumeCategory { get => harvestedLogsVolumeCategory.To(); set { harvestedLogsVolumeCategory = value.To(); } }
    }
}
