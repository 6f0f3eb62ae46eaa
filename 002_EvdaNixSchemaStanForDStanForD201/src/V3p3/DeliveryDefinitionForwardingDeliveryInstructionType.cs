namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionForwardingDeliveryInstructionType : CommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType, IDeliveryDefinitionForwardingDeliveryInstructionType, ICommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserIDs, IHasProductUserIDs {
        V3p0.IInfoType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryInfo { get => DeliveryInfo; set => DeliveryInfo = value as InfoType; }

        V3p0.IVersionType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryVersion { get => DeliveryVersion; set => DeliveryVersion = value as VersionType; }

        
        private UserIDType[] productUserIDField;

        V2p1.IUserIDType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserIDs.ProductUserID {
            get {
                return this.ProductUserID;
            }
            set {
                this.ProductUserID = value as UserIDType[];
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=0)]
        public UserIDType[] ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
    }
}
