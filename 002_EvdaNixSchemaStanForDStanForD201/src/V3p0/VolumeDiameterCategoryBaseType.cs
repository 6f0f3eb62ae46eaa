namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class VolumeDiameterCategoryBaseType : object, EvdaNix.Schema.StanForD.StanForD2010.IVolumeDiameterCategoryBaseType, System.ComponentModel.INotifyPropertyChanged {
        EvdaNix.Schema.StanForD.StanForD2010.IVolumeDiameterCategoryType EvdaNix.Schema.StanForD.StanForD2010.IVolumeDiameterCategoryBaseType.Value { get => Transform.To(Value); set => Value = Transform.To(value); }

        public static VolumeDiameterCategoryBaseType GetDefault()
        {
            return new VolumeDiameterCategoryBaseType { volumeDiameterTopPosition = "10" };
        }

        
        private string volumeDiameterTopPositionField;
        
        private VolumeDiameterCategoryType valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string volumeDiameterTopPosition {
            get {
                return this.volumeDiameterTopPositionField;
            }
            set {
                this.volumeDiameterTopPositionField = value;
                this.RaisePropertyChanged("volumeDiameterTopPosition");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public VolumeDiameterCategoryType Value {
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
