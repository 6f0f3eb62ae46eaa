namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class BoomPositioningType : EvdaNix.Schema.StanForD.StanForD2010.V3p2.IBoomPositioningType, IBoomPositioningType, IHasBoomAngle, EvdaNix.Schema.StanForD.StanForD2010.V3p2.IHasBoomAngle, System.ComponentModel.INotifyPropertyChanged {
        
        private string boomAngleField;
        
        private string boomExtensionField;
        
        private string machineBearingField;
        
        private BoomPositioningCategoryType boomPositioningCategoryField;

        IBoomPositioningCategoryType IBoomPositioningType.boomPositioningCategory {
            get {
                return Transform.To(this.boomPositioningCategory);
            }
            set {
                this.boomPositioningCategory = Transform.To(value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string BoomAngle {
            get {
                return this.boomAngleField;
            }
            set {
                this.boomAngleField = value;
                this.RaisePropertyChanged("BoomAngle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string BoomExtension {
            get {
                return this.boomExtensionField;
            }
            set {
                this.boomExtensionField = value;
                this.RaisePropertyChanged("BoomExtension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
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
