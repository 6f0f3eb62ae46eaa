namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoadGreenMassType : object, ILoadGreenMassType, INotifyPropertyChanged {
        
        private LoadGreenMassMethodType loadGreenMassMethodField;
        
        private bool loadGreenMassMethodFieldSpecified;
        
        private decimal valueField;

        ILoadGreenMassMethodType ILoadGreenMassType.loadGreenMassMethod {
            get => Transform.To(loadGreenMassMethod);
            set => loadGreenMassMethod = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LoadGreenMassMethodType loadGreenMassMethod {
            get {
                return this.loadGreenMassMethodField;
            }
            set {
                this.loadGreenMassMethodField = value;
                this.RaisePropertyChanged("loadGreenMassMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loadGreenMassMethodSpecified {
            get {
                return this.loadGreenMassMethodFieldSpecified;
            }
            set {
                this.loadGreenMassMethodFieldSpecified = value;
                this.RaisePropertyChanged("loadGreenMassMethodSpecified");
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
