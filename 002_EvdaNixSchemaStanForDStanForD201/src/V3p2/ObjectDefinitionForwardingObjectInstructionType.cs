namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionForwardingObjectInstructionType : ObjectDefinitionType {
        
        private UserIDType[] deliveryUserIDField;
        
        private UserIDType[] locationUserIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryUserID", Order=0)]
        public UserIDType[] DeliveryUserID {
            get {
                return this.deliveryUserIDField;
            }
            set {
                this.deliveryUserIDField = value;
                this.RaisePropertyChanged("DeliveryUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LocationUserID", Order=1)]
        public UserIDType[] LocationUserID {
            get {
                return this.locationUserIDField;
            }
            set {
                this.locationUserIDField = value;
                this.RaisePropertyChanged("LocationUserID");
            }
        }
    }
}
