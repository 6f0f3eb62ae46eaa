namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineTotalHarvestedProductionType : ProductDefinitionWithCommonDetailsType, IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IClassifiedProductDefinitionMachineBase {
        IInfoType IClassifiedProductDefinitionMachineTotalHarvestedProductionType.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }
        EvdaNix.Schema.StanForD.StanForD2010.IUserIDType IClassifiedProductDefinitionMachineTotalHarvestedProductionType.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType; }
        IVersionType IClassifiedProductDefinitionMachineTotalHarvestedProductionType.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }

        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;
        
        IUserIDType IClassifiedProductDefinitionMachineBase.ProductUserID {
            get {return this.ProductUserID;}
            set {this.ProductUserID = value as UserIDType;}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupTotalHarvestedProductionType : DataTableGroupType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupTotalHarvestedProductionType, IDataTableGroupTotalHarvestedProductionType {
        EvdaNix.Schema.StanForD.StanForD2010.IDataTableType[] V2p1.IDataTableGroupTotalHarvestedProductionType.DataTable { get => DataTable; set => DataTable = value as DataTableType[]; }

        
        private string objectKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineTotalHarvestedProductionType : MachineWithHeadType, IMachineTotalHarvestedProductionType {
        IProductDefinitionMachineTotalHarvestedProductionType[] IMachineTotalHarvestedProductionType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionMachineTotalHarvestedProductionType[]; }
        ISpeciesGroupDefinitionWithDetailsAndKeyType[] IMachineTotalHarvestedProductionType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; }

        
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineTotalHarvestedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private TotalType[] totalField;
        
        private DataTableGroupTotalHarvestedProductionType[] userDefinedDataField;
        
        ITotalType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType.Total {
            get {return this.Total;}
            set {this.Total = value as TotalType[];}
        }
        
        IDataTableGroupTotalHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType.UserDefinedData {
            get {return this.UserDefinedData;}
            set {this.UserDefinedData = value as DataTableGroupTotalHarvestedProductionType[];}
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType[] EvdaNix.Schema.StanForD.StanForD2010.IHasObjectDefinitionMachineType.ObjectDefinition {
            get {return this.ObjectDefinition;}
            set {this.ObjectDefinition = value as ObjectDefinitionMachineType[];}
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition {
            get {return this.SpeciesGroupDefinition;}
            set {this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[];}
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType[] IMachineTotalHarvestedProductionBase.ProductDefinition {
            get {return this.ProductDefinition;}
            set {this.ProductDefinition = value as ProductDefinitionMachineTotalHarvestedProductionType[];}
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=2)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Total", Order=3)]
        public TotalType[] Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupTotalHarvestedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineTotalHarvestedProductionType : IProductDefinitionMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string productKeyField;
        
        private object itemField;
        
        IProductDefinitionMachineTotalHarvestedProductionTypeItem EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType.Item {
            get {return this.Item as IProductDefinitionMachineTotalHarvestedProductionTypeItem;}
            set {this.Item = value;}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalLogsType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalLogsType, ITotalLogsType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private string productKeyField;
        
        private string totalProductNumberOfLogsField;
        
        private string totalProductNumberOfLogBunchesField;
        
        private TotalProductVolumeType[] totalProductVolumeField;
        
        private string totalLogLengthField;
        
        private ExtensionType extensionField;
        
        ITotalProductVolumeType[] ITotalLogsType.TotalProductVolume {
            get {return this.TotalProductVolume;}
            set {this.TotalProductVolume = value as TotalProductVolumeType[];}
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension {
            get {return this.Extension;}
            set {this.Extension = value as ExtensionType;}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string TotalProductNumberOfLogs {
            get {
                return this.totalProductNumberOfLogsField;
            }
            set {
                this.totalProductNumberOfLogsField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogs");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string TotalProductNumberOfLogBunches {
            get {
                return this.totalProductNumberOfLogBunchesField;
            }
            set {
                this.totalProductNumberOfLogBunchesField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogBunches");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalProductVolume", Order=3)]
        public TotalProductVolumeType[] TotalProductVolume {
            get {
                return this.totalProductVolumeField;
            }
            set {
                this.totalProductVolumeField = value;
                this.RaisePropertyChanged("TotalProductVolume");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string TotalLogLength {
            get {
                return this.totalLogLengthField;
            }
            set {
                this.totalLogLengthField = value;
                this.RaisePropertyChanged("TotalLogLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalStemVolumeType : EvdaNix.Schema.StanForD.StanForD2010.ITotalStemVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private StemVolumeCategoryType totalStemVolumeCategoryField;
        
        private decimal valueField;
        
        EvdaNix.Schema.StanForD.StanForD2010.IStemVolumeCategoryType EvdaNix.Schema.StanForD.StanForD2010.ITotalStemVolumeType.totalStemVolumeCategory {
            get {return EvdaNix.Schema.StanForD.StanForD2010.V3p0.Transform.To(this.totalStemVolumeCategory);}
            set {this.totalStemVolumeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.Transform.To(value);}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemVolumeCategoryType totalStemVolumeCategory {
            get {
                return this.totalStemVolumeCategoryField;
            }
            set {
                this.totalStemVolumeCategoryField = value;
                this.RaisePropertyChanged("totalStemVolumeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalProductVolumeType : EvdaNix.Schema.StanForD.StanForD2010.ITotalProductVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogVolumeCategoryType totalProductVolumeCategoryField;
        
        private decimal valueField;
        
        EvdaNix.Schema.StanForD.StanForD2010.ILogVolumeCategoryType EvdaNix.Schema.StanForD.StanForD2010.ITotalProductVolumeType.totalProductVolumeCategory {
            get {return EvdaNix.Schema.StanForD.StanForD2010.V3p0.Transform.To(this.totalProductVolumeCategory);}
            set {this.totalProductVolumeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.Transform.To(value);}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogVolumeCategoryType totalProductVolumeCategory {
            get {
                return this.totalProductVolumeCategoryField;
            }
            set {
                this.totalProductVolumeCategoryField = value;
                this.RaisePropertyChanged("totalProductVolumeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalType, ITotalType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        ITotalStemVolumeType[] ITotalType.TotalStemVolume {
            get {return this.TotalStemVolume;}
            set {this.TotalStemVolume = value as TotalStemVolumeType[];}
        }
        
        IProcessingCategoryType ITotalType.ProcessingCategory {
            get {return EvdaNix.Schema.StanForD.StanForD2010.V3p0.Transform.To(this.ProcessingCategory);}
            set {this.ProcessingCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p0.Transform.To(value);}
        }
        
        ITotalLogsType[] ITotalType.TotalLogs {
            get {return this.TotalLogs;}
            set {this.TotalLogs = value as TotalLogsType[];}
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension {
            get {return this.Extension;}
            set {this.Extension = value as ExtensionType;}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string TotalNumberOfStems {
            get {
                return this.totalNumberOfStemsField;
            }
            set {
                this.totalNumberOfStemsField = value;
                this.RaisePropertyChanged("TotalNumberOfStems");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=5)]
        public string TotalNumberOfStemBunches {
            get {
                return this.totalNumberOfStemBunchesField;
            }
            set {
                this.totalNumberOfStemBunchesField = value;
                this.RaisePropertyChanged("TotalNumberOfStemBunches");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalStemVolume", Order=6)]
        public TotalStemVolumeType[] TotalStemVolume {
            get {
                return this.totalStemVolumeField;
            }
            set {
                this.totalStemVolumeField = value;
                this.RaisePropertyChanged("TotalStemVolume");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalLogs", Order=8)]
        public TotalLogsType[] TotalLogs {
            get {
                return this.totalLogsField;
            }
            set {
                this.totalLogsField = value;
                this.RaisePropertyChanged("TotalLogs");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
