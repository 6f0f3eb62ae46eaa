#pragma warning disable CS1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineTotalHarvestedProductionType : ProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupUserID, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, IProductDefinitionMachineTotalHarvestedProductionTypeItem, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase
    {
        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;

        #region Interface members
        IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType; }
        #endregion
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID
        {
            get
            {
                return this.productUserIDField;
            }
            set
            {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey
        {
            get
            {
                return this.speciesGroupKeyField;
            }
            set
            {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DataTableGroupTotalHarvestedProductionType : DataTableGroupType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupTotalHarvestedProductionType, IDataTableGroupTotalHarvestedProductionType, IDataTableGroupType, IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey
    {
        StanForD2010.IDataTableType[] V2p1.IDataTableGroupTotalHarvestedProductionType.DataTable { get => DataTable; set => DataTable = value as DataTableType[]; }
        
        private string objectKeyField;

        #region Interface members
        #endregion
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineTotalHarvestedProductionType : MachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineBase, IMachineWithHeadType, IMachineTotalHarvestedProductionType, IHasObjectDefinitionMachineType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionBase
    {
        
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineTotalHarvestedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private TotalType[] totalField;
        
        private DataTableGroupTotalHarvestedProductionType[] userDefinedDataField;

        #region Interface members
        ITotalType[] IMachineTotalHarvestedProductionType.Total { get => Total; set => Total = value as TotalType[]; }
        IDataTableGroupTotalHarvestedProductionType[] IMachineTotalHarvestedProductionType.UserDefinedData { get => UserDefinedData; set => UserDefinedData = value as DataTableGroupTotalHarvestedProductionType[]; }
        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionMachineType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; }
        IProductDefinitionMachineTotalHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionBase.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionMachineTotalHarvestedProductionType[]; }
        #endregion
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition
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

        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition
        {
            get
            {
                return this.productDefinitionField;
            }
            set
            {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=2)]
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

        [System.Xml.Serialization.XmlElementAttribute("Total", Order=3)]
        public TotalType[] Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupTotalHarvestedProductionType[] UserDefinedData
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType, IProductDefinitionMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKey, IHasProductKey, IProductDefinitionType, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string productKeyField;
        
        private object itemField;

        #region Interface members
        IProductDefinitionMachineTotalHarvestedProductionTypeItem IProductDefinitionMachineTotalHarvestedProductionType.Item { get => Item as IProductDefinitionMachineTotalHarvestedProductionTypeItem; set => Item = value; }
        #endregion
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey
        {
            get
            {
                return this.productKeyField;
            }
            set
            {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class TotalLogsType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalLogsType, ITotalLogsType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKey, IHasProductKey, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string productKeyField;
        
        private string totalProductNumberOfLogsField;
        
        private string totalProductNumberOfLogBunchesField;
        
        private TotalProductVolumeType[] totalProductVolumeField;
        
        private string totalLogLengthField;
        
        private ExtensionType extensionField;
        #region Interface members
        ITotalProductVolumeType[] ITotalLogsType.TotalProductVolume { get => TotalProductVolume; set => TotalProductVolume = value as TotalProductVolumeType[]; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        #endregion
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey
        {
            get
            {
                return this.productKeyField;
            }
            set
            {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string TotalProductNumberOfLogs
        {
            get
            {
                return this.totalProductNumberOfLogsField;
            }
            set
            {
                this.totalProductNumberOfLogsField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogs");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string TotalProductNumberOfLogBunches
        {
            get
            {
                return this.totalProductNumberOfLogBunchesField;
            }
            set
            {
                this.totalProductNumberOfLogBunchesField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogBunches");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TotalProductVolume", Order=3)]
        public TotalProductVolumeType[] TotalProductVolume
        {
            get
            {
                return this.totalProductVolumeField;
            }
            set
            {
                this.totalProductVolumeField = value;
                this.RaisePropertyChanged("TotalProductVolume");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string TotalLogLength
        {
            get
            {
                return this.totalLogLengthField;
            }
            set
            {
                this.totalLogLengthField = value;
                this.RaisePropertyChanged("TotalLogLength");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class TotalStemVolumeType : ITotalStemVolumeType, System.ComponentModel.INotifyPropertyChanged
    {
        
        private StemVolumeCategoryType totalStemVolumeCategoryField;
        
        private decimal valueField;
        #region Interface members
        IStemVolumeCategoryType ITotalStemVolumeType.totalStemVolumeCategory { get => this.totalStemVolumeCategory.To(); set => totalStemVolumeCategory = value.To(); }
        #endregion
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemVolumeCategoryType totalStemVolumeCategory
        {
            get
            {
                return this.totalStemVolumeCategoryField;
            }
            set
            {
                this.totalStemVolumeCategoryField = value;
                this.RaisePropertyChanged("totalStemVolumeCategory");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class TotalProductVolumeType : ITotalProductVolumeType, System.ComponentModel.INotifyPropertyChanged
    {
        
        private LogVolumeCategoryType totalProductVolumeCategoryField;
        
        private decimal valueField;
        #region Interface members
        ILogVolumeCategoryType ITotalProductVolumeType.totalProductVolumeCategory { get => this.totalProductVolumeCategory.To(); set => totalProductVolumeCategory = value.To(); }
        #endregion
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogVolumeCategoryType totalProductVolumeCategory
        {
            get
            {
                return this.totalProductVolumeCategoryField;
            }
            set
            {
                this.totalProductVolumeCategoryField = value;
                this.RaisePropertyChanged("totalProductVolumeCategory");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class TotalType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalType, ITotalType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private string operatorKeyField;
        
        private string speciesGroupKeyField;
        
        private string totalNumberOfStemsField;
        
        private string totalNumberOfStemBunchesField;
        
        private TotalStemVolumeType[] totalStemVolumeField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private TotalLogsType[] totalLogsField;
        
        private ExtensionType extensionField;
        #region Interface members
        ITotalStemVolumeType[] ITotalType.TotalStemVolume { get => TotalStemVolume; set => TotalStemVolume = value as TotalStemVolumeType[]; }
        IProcessingCategoryType ITotalType.ProcessingCategory { get => this.ProcessingCategory.To(); set => ProcessingCategory = value.To(); }
        ITotalLogsType[] ITotalType.TotalLogs { get => TotalLogs; set => TotalLogs = value as TotalLogsType[]; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        #endregion
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SubObjectKey
        {
            get
            {
                return this.subObjectKeyField;
            }
            set
            {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string OperatorKey
        {
            get
            {
                return this.operatorKeyField;
            }
            set
            {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string SpeciesGroupKey
        {
            get
            {
                return this.speciesGroupKeyField;
            }
            set
            {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string TotalNumberOfStems
        {
            get
            {
                return this.totalNumberOfStemsField;
            }
            set
            {
                this.totalNumberOfStemsField = value;
                this.RaisePropertyChanged("TotalNumberOfStems");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=5)]
        public string TotalNumberOfStemBunches
        {
            get
            {
                return this.totalNumberOfStemBunchesField;
            }
            set
            {
                this.totalNumberOfStemBunchesField = value;
                this.RaisePropertyChanged("TotalNumberOfStemBunches");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TotalStemVolume", Order=6)]
        public TotalStemVolumeType[] TotalStemVolume
        {
            get
            {
                return this.totalStemVolumeField;
            }
            set
            {
                this.totalStemVolumeField = value;
                this.RaisePropertyChanged("TotalStemVolume");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ProcessingCategoryType ProcessingCategory
        {
            get
            {
                return this.processingCategoryField;
            }
            set
            {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TotalLogs", Order=8)]
        public TotalLogsType[] TotalLogs
        {
            get
            {
                return this.totalLogsField;
            }
            set
            {
                this.totalLogsField = value;
                this.RaisePropertyChanged("TotalLogs");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore CS1591
