namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineHarvestedProductionType : MachineType, IMachineHarvestedProductionType, IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, IHasObjectDefinitionMachineType, IHasDiameterSectionDefinitionMachineType {
        
        private SpeciesGroupDefinitionMachineType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineMachineHarvestedProductionType[] productDefinitionField;
        
        private DiameterSectionDefinitionMachineType[] diameterSectionDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private StemHarvestedProductionType[] stemField;
        
        private DataTableGroupHarvestedProductionType[] userDefinedDataField;

        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition {
            get {
                return SpeciesGroupDefinition;
            }
            set {
                SpeciesGroupDefinition = value as SpeciesGroupDefinitionMachineType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as SpeciesGroupDefinitionMachineType));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.ProductDefinition {
            get {
                return ProductDefinition;
            }
            set {
                ProductDefinition = value as ProductDefinitionMachineMachineHarvestedProductionType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as ProductDefinitionMachineMachineHarvestedProductionType));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.Stem {
            get {
                return Stem;
            }
            set {
                Stem = value as StemHarvestedProductionType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as StemHarvestedProductionType));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition {
            get {
                return ObjectDefinition;
            }
            set {
                ObjectDefinition = value as ObjectDefinitionMachineType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as ObjectDefinitionMachineType));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionMachineType[] IHasDiameterSectionDefinitionMachineType.DiameterSectionDefinition {
            get {
                return DiameterSectionDefinition;
            }
            set {
                DiameterSectionDefinition = value as DiameterSectionDefinitionMachineType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as DiameterSectionDefinitionMachineType));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.UserDefinedData {
            get {
                return UserDefinedData;
            }
            set {
                UserDefinedData = value as DataTableGroupHarvestedProductionType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as DataTableGroupHarvestedProductionType));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionMachineType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineMachineHarvestedProductionType[] ProductDefinition {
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
