namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionForwardingObjectInstructionType : ObjectDefinitionType, StanForD.StanForD2010.V4p0.IObjectDefinitionForwardingObjectInstructionType, IHasExtension, StanForD.StanForD2010.IHasObjectUserID, StanForD.StanForD2010.IHasRealEstateIDObject, StanForD.StanForD2010.V4p0.IObjectDefinitionType, StanForD.StanForD2010.V4p0.ICommonObjectDefinitionType, StanForD.StanForD2010.V2p1.IObjectDefinitionBase, StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, StanForD.StanForD2010.V4p0.IHasObjectUserID, StanForD.StanForD2010.V4p0.IHasRealEstateIDObject {
        
        private DeliveryUserIDsType deliveryUserIDsField;
        
        private LocationUserIDsType locationUserIDsField;
        
        private DensityAdjustmentsType[] densityAdjustmentsField;

        StanForD2010.IDeliveryUserIDsType StanForD.StanForD2010.V4p0.IObjectDefinitionForwardingObjectInstructionType.DeliveryUserIDs
        {
            get => DeliveryUserIDs;
            set => DeliveryUserIDs = value as DeliveryUserIDsType;
        }

        IDensityAdjustmentsType[] StanForD.StanForD2010.V4p0.IObjectDefinitionForwardingObjectInstructionType.DensityAdjustments
        {
            get => DensityAdjustments;
            set => DensityAdjustments = value as DensityAdjustmentsType[];
        }

        ILocationUserIDsType StanForD.StanForD2010.V4p0.IObjectDefinitionForwardingObjectInstructionType.LocationUserIDs
        {
            get => LocationUserIDs;
            set => LocationUserIDs = value as LocationUserIDsType;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DeliveryUserIDsType DeliveryUserIDs {
            get {
                return this.deliveryUserIDsField;
            }
            set {
                this.deliveryUserIDsField = value;
                this.RaisePropertyChanged("DeliveryUserIDs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LocationUserIDsType LocationUserIDs {
            get {
                return this.locationUserIDsField;
            }
            set {
                this.locationUserIDsField = value;
                this.RaisePropertyChanged("LocationUserIDs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DensityAdjustments", Order=2)]
        public DensityAdjustmentsType[] DensityAdjustments {
            get {
                return this.densityAdjustmentsField;
            }
            set {
                this.densityAdjustmentsField = value;
                this.RaisePropertyChanged("DensityAdjustments");
            }
        }
    }
}
