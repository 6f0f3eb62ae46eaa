using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalProductVolumeType : ITotalProductVolumeType, INotifyPropertyChanged {
        
        private LogVolumeCategoryType totalProductVolumeCategoryField;
        
        private decimal valueField;
        
        ILogVolumeCategoryType ITotalProductVolumeType.totalProductVolumeCategory {
            get=>this.totalProductVolumeCategory.To();
            set=>this.totalProductVolumeCategory = value.To();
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
