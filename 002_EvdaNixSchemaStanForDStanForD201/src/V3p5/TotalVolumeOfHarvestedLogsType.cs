namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public partial class TotalVolumeOfHarvestedLogsType : ITotalVolumeOfHarvestedLogsType, System.ComponentModel.INotifyPropertyChanged
    {
        private HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategoryField;

        private decimal valueField;

        IHarvestedLogsVolumeCategoryType ITotalVolumeOfHarvestedLogsType.harvestedLogsVolumeCategory
        {
            get { return Transform.To(harvestedLogsVolumeCategory); }
            set { harvestedLogsVolumeCategory = Transform.To(value); }
        }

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
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
