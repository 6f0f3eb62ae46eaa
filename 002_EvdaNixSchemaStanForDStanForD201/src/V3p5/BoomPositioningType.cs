namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class BoomPositioningType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string boomAngleField;
        
        private string boomExtensionField;
        
        private string machineBearingField;
        
        private BoomPositioningCategoryType boomPositioningCategoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
        public string BoomAngle {
            get {
                return this.boomAngleField;
            }
            set {
                this.boomAngleField = value;
                this.RaisePropertyChanged("BoomAngle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="positiveInteger")]
        public string BoomExtension {
            get {
                return this.boomExtensionField;
            }
            set {
                this.boomExtensionField = value;
                this.RaisePropertyChanged("BoomExtension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="nonNegativeInteger")]
        public string MachineBearing {
            get {
                return this.machineBearingField;
            }
            set {
                this.machineBearingField = value;
                this.RaisePropertyChanged("MachineBearing");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BoomPositioningCategoryType boomPositioningCategory {
            get {
                return this.boomPositioningCategoryField;
            }
            set {
                this.boomPositioningCategoryField = value;
                this.RaisePropertyChanged("boomPositioningCategory");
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
