using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]

	public class MachineFellingBunchingControlType : MachineWithAttachmentType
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

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]

	public class MachineFelledBunchedProductionType : MachineWithAttachmentType
	{

		private SpeciesGroupDefinitionWithDBHAndKeyType[] speciesGroupDefinitionField;

		private StemVolumeTableDefinitionWithKeyType[] stemVolumeTableDefinitionField;

		private ObjectDefinitionMachineType[] objectDefinitionField;

		private StemFelledBunchedProductionType[] stemField;

		private DataTableGroupFelledBunchedProductionType[] userDefinedDataField;

		private TrackCoordinatesWithStemKeyType[] trackCoordinatesField;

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
		[System.Xml.Serialization.XmlElementAttribute("StemVolumeTableDefinition", Order = 1)]
		public StemVolumeTableDefinitionWithKeyType[] StemVolumeTableDefinition
		{
			get
			{
				return this.stemVolumeTableDefinitionField;
			}
			set
			{
				this.stemVolumeTableDefinitionField = value;
				this.RaisePropertyChanged("StemVolumeTableDefinition");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order = 2)]
		public ObjectDefinitionMachineType[] ObjectDefinition
		{
			get
			{
				return this.objectDefinitionField;
			}
			set
			{
				this.objectDefinitionField = value;
				this.RaisePropertyChanged("ObjectDefinition");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Stem", Order = 3)]
		public StemFelledBunchedProductionType[] Stem
		{
			get
			{
				return this.stemField;
			}
			set
			{
				this.stemField = value;
				this.RaisePropertyChanged("Stem");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Order = 4)]
		[System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable = false)]
		public DataTableGroupFelledBunchedProductionType[] UserDefinedData
		{
			get
			{
				return this.userDefinedDataField;
			}
			set
			{
				this.userDefinedDataField = value;
				this.RaisePropertyChanged("UserDefinedData");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("TrackCoordinates", Order = 5)]
		public TrackCoordinatesWithStemKeyType[] TrackCoordinates
		{
			get
			{
				return this.trackCoordinatesField;
			}
			set
			{
				this.trackCoordinatesField = value;
				this.RaisePropertyChanged("TrackCoordinates");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]

	public class StemVolumeTableDefinitionWithKeyType : StemVolumeTableDefinitionType
	{

		private ulong volumeTableKeyField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public ulong VolumeTableKey
		{
			get
			{
				return this.volumeTableKeyField;
			}
			set
			{
				this.volumeTableKeyField = value;
				this.RaisePropertyChanged("VolumeTableKey");
			}
		}
	}
}
