namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionForwardingObjectInstructionType : ObjectDefinitionType, V3p0.IObjectDefinitionForwardingObjectInstructionType {
        StanForD2010.IUserIDType[] V3p0.IObjectDefinitionForwardingObjectInstructionType.LocationUserID {
            get => LocationUserID;
            set => LocationUserID = value as UserIDType[];
        }
        
        private UserIDType[] deliveryUserIDField;
        
        private UserIDType[] locationUserIDField;

        V2p1.IUserIDType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionForwardingObjectInstructionBase.DeliveryUserID
        {
            get => this.DeliveryUserID;
            set => this.DeliveryUserID = value as UserIDType[];
        }

        IUserIDType[] EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionForwardingObjectInstructionBase.LocationUserID
        {
            get => this.LocationUserID;
            set => this.LocationUserID = value as UserIDType[];
        }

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
