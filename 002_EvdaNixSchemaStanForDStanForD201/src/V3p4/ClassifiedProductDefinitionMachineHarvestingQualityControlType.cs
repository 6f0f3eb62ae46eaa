namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionMachineHarvestingQualityControlType : ProductDefinitionWithCommonDetailsType, IClassifiedProductDefinitionMachineHarvestingQualityControlType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType, IProductDefinitionWithCommonDetailsType {
        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;

        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition {
            get => this.DiameterDefinition;
            set => this.DiameterDefinition = value as DiameterDefinitionType;
        }

        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition {
            get => this.LengthDefinition;
            set => this.LengthDefinition = value as LengthDefinitionType;
        }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition {
            get => this.PriceDefinition;
            set => this.PriceDefinition = value as PriceDefinitionType;
        }

        IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID {
            get => this.ProductUserID;
            set => this.ProductUserID = value as UserIDType;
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
