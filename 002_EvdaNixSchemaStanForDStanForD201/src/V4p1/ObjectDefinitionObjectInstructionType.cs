namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, V4p0.IObjectDefinitionObjectInstructionType, StanForD2010.IObjectDefinitionObjectInstructionType, StanForD2010.IObjectDefinitionType, StanForD2010.ICommonObjectDefinitionType, IHasExtension, StanForD2010.IHasObjectUserID, StanForD2010.IHasRealEstateIDObject, V4p0.IObjectDefinitionType, V4p0.ICommonObjectDefinitionType, StanForD2010.V2p1.IObjectDefinitionBase, StanForD2010.V3p0.ICommonObjectDefinitionBase, V4p0.IHasObjectUserID, V4p0.IHasRealEstateIDObject
    {
        private ProductUserIDsType productUserIDsField;

        private string[] diameterSectionUserIDField;

        private DiameterSectionDefinitionsObjectInstructionType diameterSectionDefinitionsField;

        private BarkReferenceType[] barkReferenceField;

        IBarkReferenceType[] V4p0.IObjectDefinitionObjectInstructionType.BarkReference
        {
            get => this.BarkReference;
            set => this.BarkReference = value as BarkReferenceType[];
        }

        StanForD2010.IDiameterSectionDefinitionsObjectInstructionType V4p0.IObjectDefinitionObjectInstructionType.DiameterSectionDefinitions
        {
            get => this.DiameterSectionDefinitions;
            set => this.DiameterSectionDefinitions = value as DiameterSectionDefinitionsObjectInstructionType;
        }

        StanForD2010.IProductUserIDsType V4p0.IObjectDefinitionObjectInstructionType.ProductUserIDs
        {
            get => this.ProductUserIDs;
            set => this.ProductUserIDs = value as ProductUserIDsType;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ProductUserIDsType ProductUserIDs
        {
            get
            {
                return this.productUserIDsField;
            }
            set
            {
                this.productUserIDsField = value;
                this.RaisePropertyChanged("ProductUserIDs");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionUserID", Order = 1)]
        public string[] DiameterSectionUserID
        {
            get
            {
                return this.diameterSectionUserIDField;
            }
            set
            {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DiameterSectionDefinitionsObjectInstructionType DiameterSectionDefinitions
        {
            get
            {
                return this.diameterSectionDefinitionsField;
            }
            set
            {
                this.diameterSectionDefinitionsField = value;
                this.RaisePropertyChanged("DiameterSectionDefinitions");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BarkReference", Order = 3)]
        public BarkReferenceType[] BarkReference
        {
            get
            {
                return this.barkReferenceField;
            }
            set
            {
                this.barkReferenceField = value;
                this.RaisePropertyChanged("BarkReference");
            }
        }
    }
}
