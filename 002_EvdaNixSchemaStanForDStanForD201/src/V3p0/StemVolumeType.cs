using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemVolumeType : IStemVolumeType, System.ComponentModel.INotifyPropertyChanged {

        private StemVolumeCategoryType stemVolumeCategoryField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemVolumeCategoryType stemVolumeCategory {
            get {
                return this.stemVolumeCategoryField;
            }
            set {
                this.stemVolumeCategoryField = value;
                this.RaisePropertyChanged("stemVolumeCategory");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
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

    IStemVolumeCategoryType IStemVolumeType.stemVolumeCategory {
        get => Transform.To(this.stemVolumeCategory);
        set => this.stemVolumeCategory = Transform.To(value);
    }
    
    }
}
