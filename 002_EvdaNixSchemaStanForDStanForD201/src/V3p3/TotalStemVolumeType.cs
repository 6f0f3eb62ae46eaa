namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalStemVolumeType : ITotalStemVolumeType, System.ComponentModel.INotifyPropertyChanged
    {

        StemVolumeCategoryType totalStemVolumeCategoryField;

        private decimal valueField;

        IStemVolumeCategoryType ITotalStemVolumeType.totalStemVolumeCategory {
            get => Transform.To(totalStemVolumeCategory);
            set => totalStemVolumeCategory = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemVolumeCategoryType totalStemVolumeCategory
        {
            get
            {
                return this.totalStemVolumeCategoryField;
            }
            set
            {
                this.totalStemVolumeCategoryField = value;
                this.RaisePropertyChanged("totalStemVolumeCategory");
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
    }
}
