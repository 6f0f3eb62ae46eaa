using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineHarvestingQualityControlType : MachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineHarvestingQualityControlType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineHarvestingQualityControlType, IMachineHarvestingQualityControlType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType {
        V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType[] V3p0.IMachineHarvestingQualityControlType.SpeciesGroupDefinition {
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[];
        }

        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;

        private object[] itemsField;

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CalibrationValues", typeof(CalibrationValuesType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ControlValues", typeof(ControlValuesType), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition { get => this.SpeciesGroupDefinition; set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[] ?? (value == null ? null : Array.ConvertAll(value, x => x as SpeciesGroupDefinitionWithDetailsAndKeyType)); } 

        IMachineHarvestingQualityControlItemType[] IMachineHarvestingQualityControlType.Items { get => EvdaNix.Schema.StanForD.StanForD2010.Transform.As<IMachineHarvestingQualityControlItemType>(this.Items); set => this.Items = value; } 
    }
}
