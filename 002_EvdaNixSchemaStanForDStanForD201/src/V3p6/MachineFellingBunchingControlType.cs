using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]

	public class MachineFellingBunchingControlType : MachineWithHeadType
	{

		private SpeciesGroupDefinitionWithDBHAndKeyType[] speciesGroupDefinitionField;

		private object[] itemsField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order = 0)]
		public SpeciesGroupDefinitionWithDBHAndKeyType[] SpeciesGroupDefinition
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

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("CalibrationValues", typeof(CalibrationValuesFellingBunchingControlType), Order = 1)]
		[System.Xml.Serialization.XmlElementAttribute("ControlValues", typeof(ControlValuesFellingBunchingQualityControlType), Order = 1)]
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
