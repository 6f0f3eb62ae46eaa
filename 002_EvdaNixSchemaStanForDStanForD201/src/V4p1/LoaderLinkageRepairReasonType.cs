namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoaderLinkageRepairReasonType : V4p0.ILoaderLinkageRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        OneOf<V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> V4p0.ILoaderLinkageRepairReasonType.Item {
            get {
                var value = this.Item;
                return value switch {
                    LoaderLinkageRepairReasonTypeElectricalCode a => a, LoaderLinkageRepairReasonTypeHydraulicsCode b => b, LoaderLinkageRepairReasonTypeMechanicalCode c => c, _ => default(OneOf<V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode>)
                };
            }
            set => this.Item = value.Value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ElectricalCode", typeof(LoaderLinkageRepairReasonTypeElectricalCode), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("HydraulicsCode", typeof(LoaderLinkageRepairReasonTypeHydraulicsCode), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MechanicalCode", typeof(LoaderLinkageRepairReasonTypeMechanicalCode), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
