namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LogColorMarkingType : object, System.ComponentModel.INotifyPropertyChanged, ILogColorMarkingType {
        
        private bool color1Field;
        
        private bool color2Field;
        
        private bool color3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Color1 {
            get {
                return this.color1Field;
            }
            set {
                this.color1Field = value;
                this.RaisePropertyChanged("Color1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Color2 {
            get {
                return this.color2Field;
            }
            set {
                this.color2Field = value;
                this.RaisePropertyChanged("Color2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Color3 {
            get {
                return this.color3Field;
            }
            set {
                this.color3Field = value;
                this.RaisePropertyChanged("Color3");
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
