namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineHarvestingQualityControlType : MachineWithAttachmentType, V4p0.IMachineHarvestingQualityControlType, V4p0.IMachineWithAttachmentType, V4p0.IMachineType, StanForD2010.IMachineType, IHasExtension, StanForD2010.IHasMachineUserID, StanForD2010.V3p0.IMachineBase, V4p0.IHasMachineUserID, StanForD2010.IMachineWithAttachmentType, StanForD2010.IMachineHarvestingQualityControlType, IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType
    {
        private SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] speciesGroupDefinitionField;

        private object[] itemsField;

        StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType.SpeciesGroupDefinition
        {
            get => this.SpeciesGroupDefinition;
            set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[];
        }

        IMachineHarvestingQualityControlItemType[] StanForD2010.IMachineHarvestingQualityControlType.Items
        {
            get => StanForD2010.Transform.As<IMachineHarvestingQualityControlItemType>(this.Items);
            set => this.Items = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order = 0)]
        public SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] SpeciesGroupDefinition
        {
            get
            {
                return this.speciesGroupDefinitionField;
            }
            set
            {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CalibrationValues", typeof(CalibrationValuesType), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("ControlValues", typeof(ControlValuesType), Order = 1)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }
}
