namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalProductVolumeType : EvdaNix.Schema.StanForD.StanForD2010.ITotalProductVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogVolumeCategoryType totalProductVolumeCategoryField;
        
        private decimal valueField;
        
        EvdaNix.Schema.StanForD.StanForD2010.ILogVolumeCategoryType EvdaNix.Schema.StanForD.StanForD2010.ITotalProductVolumeType.totalProductVolumeCategory {
            get {return EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(this.totalProductVolumeCategory);}
            set {this.totalProductVolumeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(value);}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogVolumeCategoryType totalProductVolumeCategory {
            get {
                return this.totalProductVolumeCategoryField;
            }
            set {
                this.totalProductVolumeCategoryField = value;
                this.RaisePropertyChanged("totalProductVolumeCategory");
            }
        }
        
        /// <remarks/>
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
