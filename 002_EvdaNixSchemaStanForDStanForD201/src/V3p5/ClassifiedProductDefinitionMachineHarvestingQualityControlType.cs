namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
    using EvdaNix.Schema.StanForD.StanForD2010.V3p0;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionMachineHarvestingQualityControlType : ProductDefinitionWithCommonDetailsType, StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType, StanForD2010.IProductDefinitionWithCommonDetailsType, V3p0.IClassifiedProductDefinitionMachineBase {
        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;

        IDiameterDefinitionType StanForD2010.IProductDefinitionWithCommonDetailsType.DiameterDefinition {
            get => DiameterDefinition;
            set => DiameterDefinition = value as DiameterDefinitionType;
        }

        ILengthDefinitionType StanForD2010.IProductDefinitionWithCommonDetailsType.LengthDefinition {
            get => LengthDefinition;
            set => LengthDefinition = value as LengthDefinitionType;
        }

        IPriceDefinitionType StanForD2010.IProductDefinitionWithCommonDetailsType.PriceDefinition {
            get => PriceDefinition;
            set => PriceDefinition = value as PriceDefinitionType;
        }

        IUserIDType V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID {
            get => ProductUserID;
            set => ProductUserID = value as UserIDType;
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
