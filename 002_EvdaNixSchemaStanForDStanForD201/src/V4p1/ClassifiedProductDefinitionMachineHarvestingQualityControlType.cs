namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionMachineHarvestingQualityControlType : ProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType, IClassifiedProductDefinitionMachineHarvestingQualityControlType, IProductDefinitionWithCommonDetailsType {
        
        private string productUserIDField;
        
        private ulong speciesGroupKeyField;

        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition {
            get => this.DiameterDefinition;
            set => this.DiameterDefinition = value as DiameterDefinitionType;
        }
        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition {
            get=>this.LengthDefinition;
            set=>this.LengthDefinition=value as LengthDefinitionType;
        }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition {
            get=>this.PriceDefinition;
            set=>this.PriceDefinition=value as PriceDefinitionType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong SpeciesGroupKey {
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
