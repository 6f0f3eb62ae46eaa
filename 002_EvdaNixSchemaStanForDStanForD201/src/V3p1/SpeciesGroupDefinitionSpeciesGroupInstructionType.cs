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
		V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }

		V3p0.IInfoType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

		V3p0.IVersionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

		V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }

		private SpeciesDefinitionType[] speciesDefinitionField;

		ISpeciesDefinitionType[] ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition {
			get => SpeciesDefinition;
			set => SpeciesDefinition = value as SpeciesDefinitionType[] ?? (value == null ? null : Array.ConvertAll(value, item => item as SpeciesDefinitionType));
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
