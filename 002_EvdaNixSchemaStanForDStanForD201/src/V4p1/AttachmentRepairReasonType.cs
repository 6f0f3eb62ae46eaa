namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class AttachmentRepairReasonType : V4p0.IAttachmentRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.IAttachmentRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        OneOf<V4p0.IAttachmentRepairReasonTypeElectricalCode, V4p0.IAttachmentRepairReasonTypeHydraulicsCode, V4p0.IAttachmentRepairReasonTypeMechanicalCode> V4p0.IAttachmentRepairReasonType.Item {
            get {
                var value = this.Item;
                return value switch {
                    AttachmentRepairReasonTypeElectricalCode a => a, AttachmentRepairReasonTypeHydraulicsCode b => b, AttachmentRepairReasonTypeMechanicalCode c => c, _ => default(OneOf<V4p0.IAttachmentRepairReasonTypeElectricalCode, V4p0.IAttachmentRepairReasonTypeHydraulicsCode, V4p0.IAttachmentRepairReasonTypeMechanicalCode>)
                };
            }
            set => this.Item = value.Value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ElectricalCode", typeof(AttachmentRepairReasonTypeElectricalCode), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("HydraulicsCode", typeof(AttachmentRepairReasonTypeHydraulicsCode), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MechanicalCode", typeof(AttachmentRepairReasonTypeMechanicalCode), Order=0)]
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
