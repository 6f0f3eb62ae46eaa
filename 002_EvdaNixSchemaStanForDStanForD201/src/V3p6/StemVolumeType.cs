namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemVolumeType : IStemVolumeType, INotifyPropertyChanged {
        
        private StemVolumeCategoryType stemVolumeCategoryField;
        
        private decimal valueField;

        /// <remarks/>
        IStemVolumeCategoryType IStemVolumeType.stemVolumeCategory {
            get {
                return Transform.To(this.stemVolumeCategory);
            }
            set {
                this.stemVolumeCategory = Transform.To(value);
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
