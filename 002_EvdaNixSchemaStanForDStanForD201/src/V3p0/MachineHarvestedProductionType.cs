namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineHarvestedProductionType : MachineWithHeadType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, IMachineHarvestedProductionType, StanForD2010.IMachineHarvestedProductionType, IHasObjectDefinitionMachineType, IHasDiameterSectionDefinitionMachineType
    {

        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineHarvestedProductionType[] productDefinitionField;
        
        private DiameterSectionDefinitionMachineType[] diameterSectionDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private StemHarvestedProductionType[] stemField;
        
        private DataTableGroupHarvestedProductionType[] userDefinedDataField;

        StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition { get { return this.SpeciesGroupDefinition; } set { this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; } }

        IProductDefinitionMachineHarvestedProductionType[] StanForD2010.IMachineHarvestedProductionType.ProductDefinition { get { return this.ProductDefinition; } set { this.ProductDefinition = value as ProductDefinitionMachineHarvestedProductionType[]; } }

        EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionMachineType[] IHasDiameterSectionDefinitionMachineType.DiameterSectionDefinition { get { return this.DiameterSectionDefinition; } set { this.DiameterSectionDefinition = value as DiameterSectionDefinitionMachineType[]; } }

        StanForD2010.IObjectDefinitionMachineType[] EvdaNix.Schema.StanForD.StanForD2010.IHasObjectDefinitionMachineType.ObjectDefinition { get { return this.ObjectDefinition; } set { this.ObjectDefinition = value as ObjectDefinitionMachineType[]; } }

        StanForD2010.IStemHarvestedProductionType[] StanForD2010.IMachineHarvestedProductionType.Stem { get { return this.Stem; } set { this.Stem = value as StemHarvestedProductionType[]; } }

        IDataTableGroupHarvestedProductionType[] StanForD2010.IMachineHarvestedProductionType.UserDefinedData { get { return this.UserDefinedData; } set { this.UserDefinedData = value as DataTableGroupHarvestedProductionType[]; } }

        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineHarvestedProductionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionDefinition", Order=2)]
        public DiameterSectionDefinitionMachineType[] DiameterSectionDefinition {
            get {
                return this.diameterSectionDefinitionField;
            }
            set {
                this.diameterSectionDefinitionField = value;
                this.RaisePropertyChanged("DiameterSectionDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=3)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Stem", Order=4)]
        public StemHarvestedProductionType[] Stem {
            get {
                return this.stemField;
            }
            set {
                this.stemField = value;
                this.RaisePropertyChanged("Stem");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupHarvestedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
    }
}
