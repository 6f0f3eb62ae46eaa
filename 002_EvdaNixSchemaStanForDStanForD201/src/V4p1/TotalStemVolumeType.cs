using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Text;
using ITotalStemVolumeType = EvdaNix.Schema.StanForD.StanForD2010.ITotalStemVolumeType;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalStemVolumeType : ITotalStemVolumeType, INotifyPropertyChanged {
        
        private StemVolumeCategoryType totalStemVolumeCategoryField;
        
        private decimal valueField;
        
        IStemVolumeCategoryType ITotalStemVolumeType.totalStemVolumeCategory {
            get=>this.totalStemVolumeCategory.To();
            set=>this.totalStemVolumeCategory = value.To();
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
