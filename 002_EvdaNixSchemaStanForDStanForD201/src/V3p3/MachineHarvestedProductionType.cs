using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineHarvestedProductionType : MachineWithHeadType,
        IMachineHarvestedProductionType,
        IMachineType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType,
        EvdaNix.Schema.StanForD.StanForD2010.IMachineType,
        IHasExtension,
        IHasMachineUserID,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase,
        IMachineBase,
        EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType,
        EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType,
        IHasSpeciesGroupDefinitionWithDetailsAndKeyType,
        IHasObjectDefinitionMachineType,
        IHasDiameterSectionDefinitionMachineType
    {
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;

        private ProductDefinitionMachineHarvestedProductionType[] productDefinitionField;

        private DiameterSectionDefinitionMachineType[] diameterSectionDefinitionField;

        private ObjectDefinitionMachineType[] objectDefinitionField;

        private StemHarvestedProductionType[] stemField;

        private DataTableGroupHarvestedProductionType[] userDefinedDataField;

        ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition {
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = (object)value as SpeciesGroupDefinitionWithDetailsAndKeyType[];
        }

        IProductDefinitionMachineHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.ProductDefinition {
            get => ProductDefinition;
            set => ProductDefinition = (object)value as ProductDefinitionMachineHarvestedProductionType[];
        }

        IDiameterSectionDefinitionMachineType[] IHasDiameterSectionDefinitionMachineType.DiameterSectionDefinition {
            get => DiameterSectionDefinition;
            set => DiameterSectionDefinition = (object)value as DiameterSectionDefinitionMachineType[];
        }

        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition {
            get => ObjectDefinition;
            set => ObjectDefinition = (object)value as ObjectDefinitionMachineType[];
        }

        IStemHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.Stem {
            get => Stem;
            set => Stem = (object)value as StemHarvestedProductionType[];
        }

        IDataTableGroupHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType.UserDefinedData {
            get => UserDefinedData;
            set => UserDefinedData = (object)value as DataTableGroupHarvestedProductionType[];
        }

        [XmlElement("SpeciesGroupDefinition", Order = 0)]
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [XmlElement("ProductDefinition", Order = 1)]
        public ProductDefinitionMachineHarvestedProductionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                RaisePropertyChanged("ProductDefinition");
            }
        }

        [XmlElement("DiameterSectionDefinition", Order = 2)]
        public DiameterSectionDefinitionMachineType[] DiameterSectionDefinition {
            get {
                return this.diameterSectionDefinitionField;
            }
            set {
                this.diameterSectionDefinitionField = value;
                RaisePropertyChanged("DiameterSectionDefinition");
            }
        }

        [XmlElement("ObjectDefinition", Order = 3)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                RaisePropertyChanged("ObjectDefinition");
            }
        }

        [XmlElement("Stem", Order = 4)]
        public StemHarvestedProductionType[] Stem {
            get {
                return this.stemField;
            }
            set {
                this.stemField = value;
                RaisePropertyChanged("Stem");
            }
        }

        [XmlArray(Order = 5)]
        [XmlArrayItem("DataTableGroup", IsNullable = false)]
        public DataTableGroupHarvestedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                RaisePropertyChanged("UserDefinedData");
            }
        }
    }
}
