namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
	using System;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.ComponentModel;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
	public class SpeciesGroupDefinitionSpeciesGroupInstructionType : SpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType, ISpeciesGroupDefinitionSpeciesGroupInstructionType {
		
		private SpeciesDefinitionType[] speciesDefinitionField;

		ISpeciesDefinitionType[] ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition {
			get => SpeciesDefinition;
			set => SpeciesDefinition = value as SpeciesDefinitionType[];
		}

		[System.Xml.Serialization.XmlElementAttribute("SpeciesDefinition", Order=0)]
		public SpeciesDefinitionType[] SpeciesDefinition {
			get {
				return this.speciesDefinitionField;
			}
			set {
				this.speciesDefinitionField = value;
				this.RaisePropertyChanged("SpeciesDefinition");
			}
		}
	}
}
