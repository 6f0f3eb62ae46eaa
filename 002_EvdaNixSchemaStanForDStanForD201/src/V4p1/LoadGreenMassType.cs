namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoadGreenMassType : ILoadGreenMassType, System.ComponentModel.INotifyPropertyChanged {
        
        private LoadGreenMassMethodType loadGreenMassMethodField;
        
        private bool loadGreenMassMethodFieldSpecified;
        
        private decimal valueField;

        ILoadGreenMassMethodType ILoadGreenMassType.loadGreenMassMethod {
            get {
                return Transform.To(this.loadGreenMassMethod);
            }
            set {
                this.loadGreenMassMethod = Transform.To(value);
            }
        }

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

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
