namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionForwardingDeliveryInstructionType : CommonDeliveryDefinitionType, IDeliveryDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase, ICommonDeliveryDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserIDs, IHasProductUserIDs
    {
        IInfoType IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryInfo { get => DeliveryInfo; set => DeliveryInfo = value as InfoType; }
        IVersionType IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryVersion { get => DeliveryVersion; set => DeliveryVersion = value as VersionType; }

        private UserIDType[] productUserIDField;

        V2p1.IUserIDType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserIDs.ProductUserID
        {
            get {
                return this.ProductUserID;
            }
            set {
                this.ProductUserID = value as UserIDType[];
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=0)]
        public UserIDType[] ProductUserID
        {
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
