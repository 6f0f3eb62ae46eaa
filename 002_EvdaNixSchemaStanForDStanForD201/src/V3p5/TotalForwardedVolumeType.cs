namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public partial class TotalForwardedVolumeType : ITotalForwardedVolumeType, System.ComponentModel.INotifyPropertyChanged
    {
        private ForwardedVolumeCategoryType forwardedVolumeCategoryField;

        private decimal valueField;

        IForwardedVolumeCategoryType ITotalForwardedVolumeType.forwardedVolumeCategory
        {
            get { return Transform.To(forwardedVolumeCategory); }
            set { forwardedVolumeCategory = Transform.To(value); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ForwardedVolumeCategoryType forwardedVolumeCategory
        {
            get
            {
                return this.forwardedVolumeCategoryField;
            }
            set
            {
                this.forwardedVolumeCategoryField = value;
                this.RaisePropertyChanged("forwardedVolumeCategory");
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
