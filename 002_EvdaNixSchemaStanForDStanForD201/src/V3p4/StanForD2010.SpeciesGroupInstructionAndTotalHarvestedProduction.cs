namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.ComponentModel;

	[Serializable()]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(Namespace="urn:skogforsk:stanford2010")]
	public class SpeciesGroupDefinitionSpeciesGroupInstructionType : SpeciesGroupDefinitionWithDetailsType, V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType
	{
		V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }

		V3p0.IInfoType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

		V3p0.IVersionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

		V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }

		private SpeciesDefinitionType[] speciesDefinitionField;

		ISpeciesDefinitionType[] ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition
		{
			get { return this.SpeciesDefinition; }
			set { this.SpeciesDefinition = value as SpeciesDefinitionType[]; }
		}

		[XmlElement("SpeciesDefinition", Order=0)]
		public SpeciesDefinitionType[] SpeciesDefinition
		{
			get { return this.speciesDefinitionField; }
			set
			{
				this.speciesDefinitionField = value;
				this.RaisePropertyChanged("SpeciesDefinition");
			}
		}
	}



	[Serializable()]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(Namespace="urn:skogforsk:stanford2010")]
	public class ClassifiedProductDefinitionMachineTotalHarvestedProductionType : ProductDefinitionWithCommonDetailsType, V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType
	{
		private UserIDType productUserIDField;

		private string speciesGroupKeyField;

		IUserIDType V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID
		{
			get { return this.ProductUserID; }
			set { this.ProductUserID = value as UserIDType; }
		}

		[XmlElement(Order=0)]
		public UserIDType ProductUserID
		{
			get { return this.productUserIDField; }
			set
			{
				this.productUserIDField = value;
				this.RaisePropertyChanged("ProductUserID");
			}
		}

		[XmlElement(DataType="positiveInteger", Order=1)]
		public string SpeciesGroupKey
		{
			get { return this.speciesGroupKeyField; }
			set
			{
				this.speciesGroupKeyField = value;
				this.RaisePropertyChanged("SpeciesGroupKey");
			}
		}
	}



	[Serializable()]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(Namespace="urn:skogforsk:stanford2010")]
	public class DataTableGroupTotalHarvestedProductionType : DataTableGroupType, V2p1.IDataTableGroupTotalHarvestedProductionType
	{
		StanForD2010.IDataTableType[] V2p1.IDataTableGroupTotalHarvestedProductionType.DataTable { get => DataTable; set => DataTable = value as DataTableType[]; }

		private string objectKeyField;

		[XmlElement(DataType="positiveInteger", Order=0)]
		public string ObjectKey
		{
			get { return this.objectKeyField; }
			set
			{
				this.objectKeyField = value;
				this.RaisePropertyChanged("ObjectKey");
			}
		}
	}



	[Serializable()]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(Namespace="urn:skogforsk:stanford2010")]
	public class MachineTotalHarvestedProductionType : MachineWithHeadType, IMachineTotalHarvestedProductionType
	{
		private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;

		private ProductDefinitionMachineTotalHarvestedProductionType[] productDefinitionField;

		private ObjectDefinitionMachineType[] objectDefinitionField;

		private TotalType[] totalField;

		private DataTableGroupTotalHarvestedProductionType[] userDefinedDataField;

		ITotalType[] StanForD2010.IMachineTotalHarvestedProductionType.Total
		{
			get { return this.Total; }
			set { this.Total = value as TotalType[]; }
		}

		IDataTableGroupTotalHarvestedProductionType[] StanForD2010.IMachineTotalHarvestedProductionType.UserDefinedData
		{
			get { return this.UserDefinedData; }
			set { this.UserDefinedData = value as DataTableGroupTotalHarvestedProductionType[]; }
		}

		IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition
		{
			get { return this.ObjectDefinition; }
			set { this.ObjectDefinition = value as ObjectDefinitionMachineType[]; }
		}

		ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition
		{
			get { return this.SpeciesGroupDefinition; }
			set { this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; }
		}

		IProductDefinitionMachineTotalHarvestedProductionType[] V3p0.IMachineTotalHarvestedProductionBase.ProductDefinition
		{
			get { return this.ProductDefinition; }
			set { this.ProductDefinition = value as ProductDefinitionMachineTotalHarvestedProductionType[]; }
		}

		[XmlElement("SpeciesGroupDefinition", Order=0)]
		public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition
		{
			get { return this.speciesGroupDefinitionField; }
			set
			{
				this.speciesGroupDefinitionField = value;
				this.RaisePropertyChanged("SpeciesGroupDefinition");
			}
		}

		[XmlElement("ProductDefinition", Order=1)]
		public ProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition
		{
			get { return this.productDefinitionField; }
			set
			{
				this.productDefinitionField = value;
				this.RaisePropertyChanged("ProductDefinition");
			}
		}

		[XmlElement("ObjectDefinition", Order=2)]
		public ObjectDefinitionMachineType[] ObjectDefinition
		{
			get { return this.objectDefinitionField; }
			set
			{
				this.objectDefinitionField = value;
				this.RaisePropertyChanged("ObjectDefinition");
			}
		}

		[XmlElement("Total", Order=3)]
		public TotalType[] Total
		{
			get { return this.totalField; }
			set
			{
				this.totalField = value;
				this.RaisePropertyChanged("Total");
			}
		}

		[XmlArray(Order=4)]
		[XmlArrayItem("DataTableGroup", IsNullable=false)]
		public DataTableGroupTotalHarvestedProductionType[] UserDefinedData
		{
			get { return this.userDefinedDataField; }
			set
			{
				this.userDefinedDataField = value;
				this.RaisePropertyChanged("UserDefinedData");
			}
		}
	}


	[Serializable()]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(Namespace="urn:skogforsk:stanford2010")]
	public class ProductDefinitionMachineTotalHarvestedProductionType : V3p0.IProductDefinitionMachineTotalHarvestedProductionType, INotifyPropertyChanged
	{
		private string productKeyField;

		private object itemField;

		IProductDefinitionMachineTotalHarvestedProductionTypeItem IProductDefinitionMachineTotalHarvestedProductionType.Item
		{
			get { return this.Item as IProductDefinitionMachineTotalHarvestedProductionTypeItem; }
			set { this.Item = value; }
		}

		[XmlElement(DataType="nonNegativeInteger", Order=0)]
		public string ProductKey
		{
			get { return this.productKeyField; }
			set
			{
				this.productKeyField = value;
				this.RaisePropertyChanged("ProductKey");
			}
		}

		[XmlElement("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType), Order=1)]
		[XmlElement("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
		public object Item
		{
			get { return this.itemField; }
			set
			{
				this.itemField = value;
				this.RaisePropertyChanged("Item");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
