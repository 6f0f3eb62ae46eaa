namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalStemVolumeType : EvdaNix.Schema.StanForD.StanForD2010.ITotalStemVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private StemVolumeCategoryType totalStemVolumeCategoryField;
        
        private decimal valueField;
        
        EvdaNix.Schema.StanForD.StanForD2010.IStemVolumeCategoryType EvdaNix.Schema.StanForD.StanForD2010.ITotalStemVolumeType.totalStemVolumeCategory {
            get {return EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(this.totalStemVolumeCategory);}
            set {this.totalStemVolumeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(value);}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemVolumeCategoryType totalStemVolumeCategory {
            get {
                return this.totalStemVolumeCategoryField;
            }
            set {
                this.totalStemVolumeCategoryField = value;
                this.RaisePropertyChanged("totalStemVolumeCategory");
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
