namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineTotalHarvestedProductionType : ProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupUserID, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, IProductDefinitionMachineTotalHarvestedProductionTypeItem, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase {
        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;
        
        IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID {
            get { return this.ProductUserID; }
            set { this.ProductUserID = value as UserIDType; }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
