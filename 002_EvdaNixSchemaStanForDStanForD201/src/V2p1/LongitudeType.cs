using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LongitudeType : ILongitudeType, System.ComponentModel.INotifyPropertyChanged {
        
        private LongitudeCategoryType longitudeCategoryField;
        
        private decimal valueField;

        ILongitudeCategoryType ILongitudeType.longitudeCategory { get => Transform.To(longitudeCategory); set => longitudeCategory = Transform.To(value); }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LongitudeCategoryType longitudeCategory {
            get {
                return this.longitudeCategoryField;
            }
            set {
                this.longitudeCategoryField = value;
                this.RaisePropertyChanged("longitudeCategory");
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
