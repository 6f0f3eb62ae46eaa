using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class WarningType : INotifyPropertyChanged {
        
        private string warningDistanceField;
        
        private string warningDescriptionField;
        
        private string symbolUserIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string WarningDistance {
            get {
                return this.warningDistanceField;
            }
            set {
                this.warningDistanceField = value;
                this.RaisePropertyChanged("WarningDistance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string WarningDescription {
            get {
                return this.warningDescriptionField;
            }
            set {
                this.warningDescriptionField = value;
                this.RaisePropertyChanged("WarningDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SymbolUserID {
            get {
                return this.symbolUserIDField;
            }
            set {
                this.symbolUserIDField = value;
                this.RaisePropertyChanged("SymbolUserID");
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
