namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoadVolumeType : ILoadVolumeType, System.ComponentModel.INotifyPropertyChanged, V3p0.ILoadVolumeType {
        
        private LoadVolumeCategoryType loadVolumeCategoryField;
        
        private decimal valueField;
        
        ILoadVolumeCategoryType ILoadVolumeType.loadVolumeCategory {
            get => Transform.To(loadVolumeCategory);
            set => loadVolumeCategory = Transform.To(value);
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LoadVolumeCategoryType loadVolumeCategory {
            get {
                return this.loadVolumeCategoryField;
            }
            set {
                this.loadVolumeCategoryField = value;
                this.RaisePropertyChanged("loadVolumeCategory");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
