namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ObjectDefinitionForwardingObjectInstructionType : ObjectDefinitionType, StanForD2010.IObjectDefinitionForwardingObjectInstructionType, V3p0.IObjectDefinitionForwardingObjectInstructionType {
        StanForD2010.ISubObjectDefinitionType[] StanForD2010.IObjectDefinitionType.SubObject { get => SubObject; set => SubObject = value as SubObjectDefinitionType[]; }

        StanForD2010.IUserIDType[] V3p0.IObjectDefinitionForwardingObjectInstructionType.LocationUserID { get => LocationUserID; set => LocationUserID = value as UserIDType[]; }

        StanForD2010.IUserIDType[] V3p0.IObjectDefinitionForwardingObjectInstructionBase.LocationUserID { get => LocationUserID; set => LocationUserID = value as UserIDType[]; }

        V2p1.IUserIDType[] V2p1.IObjectDefinitionForwardingObjectInstructionBase.DeliveryUserID { get => DeliveryUserID; set => DeliveryUserID = value as UserIDType[]; }

        private UserIDType[] deliveryUserIDField;
        
        private UserIDType[] locationUserIDField;

        /// <remarks/>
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
        
        /// <remarks/>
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
