namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineHarvestedProductionType
        : MachineWithHeadType
        , V3p0.IMachineHarvestedProductionType
        , IMachineHarvestedProductionType
        , IHasSpeciesGroupDefinitionWithDetailsAndKeyType
        , IHasObjectDefinitionMachineType
        , IHasDiameterSectionDefinitionMachineType
    {
        private SpeciesGroupDefinitionWithDetailsAndKeyType[]
            _speciesGroupDefinitionField;

        private ProductDefinitionMachineHarvestedProductionType[]
            _productDefinitionField;

        private DiameterSectionDefinitionMachineType[]
            _diameterSectionDefinitionField;

        private ObjectDefinitionMachineType[]
            _objectDefinitionField;

        private StemHarvestedProductionType[]
            _stemField;

        private DataTableGroupHarvestedProductionType[]
            _userDefinedDataField;

        ISpeciesGroupDefinitionWithDetailsAndKeyType[] 
        IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition
        {
            get => this.SpeciesGroupDefinition;
            set => this.SpeciesGroupDefinition =
                value as SpeciesGroupDefinitionWithDetailsAndKeyType[];
        }

        IProductDefinitionMachineHarvestedProductionType[] 
        StanForD2010.IMachineHarvestedProductionType.ProductDefinition
        {
            get => this.ProductDefinition;
            set => this.ProductDefinition =
                value as ProductDefinitionMachineHarvestedProductionType[];
        }

        IDiameterSectionDefinitionMachineType[]
        IHasDiameterSectionDefinitionMachineType.DiameterSectionDefinition
        {
            get => this.DiameterSectionDefinition;
            set => this.DiameterSectionDefinition =
                value as DiameterSectionDefinitionMachineType[];
        }

        IObjectDefinitionMachineType[]
        IHasObjectDefinitionMachineType.ObjectDefinition
        {
            get => this.ObjectDefinition;
            set => this.ObjectDefinition =
                value as ObjectDefinitionMachineType[];
        }

        StanForD2010.IStemHarvestedProductionType[]
        StanForD2010.IMachineHarvestedProductionType.Stem
        {
            get => this.Stem;
            set => this.Stem =
                value as StemHarvestedProductionType[];
        }

        StanForD2010.IDataTableGroupHarvestedProductionType[]
        StanForD2010.IMachineHarvestedProductionType.UserDefinedData
        {
            get => this.UserDefinedData;
            set => this.UserDefinedData =
                value as DataTableGroupHarvestedProductionType[];
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(
                "SpeciesGroupDefinition",
                Order = 0)]
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] 
        SpeciesGroupDefinition
        {
            get
            {
                return this._speciesGroupDefinitionField;
            }
            set
            {
                this._speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(
                "ProductDefinition",
                Order = 1)]
        public ProductDefinitionMachineHarvestedProductionType[] 
        ProductDefinition
        {
            get
            {
                return this._productDefinitionField;
            }
            set
            {
                this._productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(
                "DiameterSectionDefinition",
                Order = 2)]
        public DiameterSectionDefinitionMachineType[] 
        DiameterSectionDefinition
        {
            get
            {
                return this._diameterSectionDefinitionField;
            }
            set
            {
                this._diameterSectionDefinitionField = value;
                this.RaisePropertyChanged("DiameterSectionDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(
            "ObjectDefinition",
            Order = 3)]
        public ObjectDefinitionMachineType[] 
        ObjectDefinition
        {
            get
            {
                return this._objectDefinitionField;
            }
            set
            {
                this._objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(
                "Stem",
                Order = 4)]
        public StemHarvestedProductionType[] 
        Stem
        {
            get
            {
                return this._stemField;
            }
            set
            {
                this._stemField = value;
                this.RaisePropertyChanged("Stem");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", 
            IsNullable = false)]
        public DataTableGroupHarvestedProductionType[] 
        UserDefinedData
        {
            get
            {
                return this._userDefinedDataField;
            }
            set
            {
                this._userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
    }
}
