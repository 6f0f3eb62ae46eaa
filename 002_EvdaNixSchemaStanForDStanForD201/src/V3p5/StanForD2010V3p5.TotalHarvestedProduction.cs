namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineTotalHarvestedProductionType : MachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineBase, IMachineWithHeadType, IMachineTotalHarvestedProductionType, IHasObjectDefinitionMachineType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionBase {
        
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineTotalHarvestedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private TotalType[] totalField;
        
        private DataTableGroupTotalHarvestedProductionType[] userDefinedDataField;
        
        ITotalType[] IMachineTotalHarvestedProductionType.Total {
            get { return Total; }
            set { Total = value as TotalType[]; }
        }
        
        IDataTableGroupTotalHarvestedProductionType[] IMachineTotalHarvestedProductionType.UserDefinedData {
            get { return UserDefinedData; }
            set { UserDefinedData = value as DataTableGroupTotalHarvestedProductionType[]; }
        }
        
        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition {
            get { return ObjectDefinition; }
            set { ObjectDefinition = value as ObjectDefinitionMachineType[]; }
        }
        
        ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition {
            get { return SpeciesGroupDefinition; }
            set { SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; }
        }
        
        IProductDefinitionMachineTotalHarvestedProductionType[] global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionBase.ProductDefinition {
            get { return ProductDefinition; }
            set { ProductDefinition = value as ProductDefinitionMachineTotalHarvestedProductionType[]; }
        }
        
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineTotalHarvestedProductionType : object, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType, IProductDefinitionMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKey, IHasProductKey, IProductDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string productKeyField;
        
        private object itemField;
        
        IProductDefinitionMachineTotalHarvestedProductionTypeItem IProductDefinitionMachineTotalHarvestedProductionType.Item {
            get { return Item as IProductDefinitionMachineTotalHarvestedProductionTypeItem; }
            set { Item = value; }
        }
        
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalLogsType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalLogsType, ITotalLogsType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKey, IHasProductKey, System.ComponentModel.INotifyPropertyChanged {
        
        private string productKeyField;
        
        private string totalProductNumberOfLogsField;
        
        private string totalProductNumberOfLogBunchesField;
        
        private TotalProductVolumeType[] totalProductVolumeField;
        
        private string totalLogLengthField;
        
        private ExtensionType extensionField;
        
        ITotalProductVolumeType[] ITotalLogsType.TotalProductVolume {
            get { return TotalProductVolume; }
            set { TotalProductVolume = value as TotalProductVolumeType[]; }
        }
        
        IExtensionType IHasExtension.Extension {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }
        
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalStemVolumeType : ITotalStemVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private StemVolumeCategoryType totalStemVolumeCategoryField;
        
        private decimal valueField;
        
        IStemVolumeCategoryType ITotalStemVolumeType.totalStemVolumeCategory {
            get { return Transform.To(totalStemVolumeCategory); }
            set { totalStemVolumeCategory = Transform.To(value); }
        }
        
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalProductVolumeType : ITotalProductVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogVolumeCategoryType totalProductVolumeCategoryField;
        
        private decimal valueField;
        
        ILogVolumeCategoryType ITotalProductVolumeType.totalProductVolumeCategory {
            get { return Transform.To(totalProductVolumeCategory); }
            set { totalProductVolumeCategory = Transform.To(value); }
        }
        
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalType, ITotalType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, System.ComponentModel.INotifyPropertyChanged {
        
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
            get { return TotalStemVolume; }
            set { TotalStemVolume = value as TotalStemVolumeType[]; }
        }
        
        IProcessingCategoryType ITotalType.ProcessingCategory {
            get { return Transform.To(ProcessingCategory); }
            set { ProcessingCategory = Transform.To(value); }
        }
        
        ITotalLogsType[] ITotalType.TotalLogs {
            get { return TotalLogs; }
            set { TotalLogs = value as TotalLogsType[]; }
        }
        
        IExtensionType IHasExtension.Extension {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }
        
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
    
    public static class MessageDocumentType {
        
        private static readonly RootTypes _rootTypes = new RootTypes() {typeof(FelledBunchedProductionType), typeof(FellingBunchingObjectInstructionType), typeof(StanForD2010EnvelopeAcknowledgementType), typeof(StanForD2010EnvelopeType), typeof(ForwardingDeliveryInstructionType), typeof(ForwardingObjectInstructionType), typeof(ForwardedProductionType), typeof(ForwardingQualityControlType), typeof(HarvestedProductionType), typeof(HarvestedProductionType), typeof(HarvestingQualityControlType), typeof(ObjectGeographicalInstructionType), typeof(ObjectGeographicalReportType), typeof(ObjectInstructionType), typeof(OperationalMonitoringType), typeof(ProductInstructionType), typeof(SpeciesGroupInstructionType), typeof(UserDefinedDataInstructionType), typeof(TotalHarvestedProductionType)};
        
        public const string Version = "3.5";

        public const string SchemaVersion = "V3p5";

        public static System.Collections.Generic.IEnumerable<System.Type> Types => _rootTypes;
        public static System.Type GetTypeByName(string name) => _rootTypes.Get(name);

        public static IMessageDocumentType To(this IMessageDocumentType x)
        {
            switch (x)
            {
                case null: return null;
                case object e when e is IFellingBunchingObjectInstructionType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is IStanForD2010EnvelopeType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is IForwardingDeliveryInstructionType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is IForwardingObjectInstructionType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is IForwardedProductionType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is IHarvestedProductionType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is IHarvestingQualityControlType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is IObjectInstructionType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is IOperationalMonitoringType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is IProductInstructionType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is ISpeciesGroupInstructionType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                case object e when e is ITotalHarvestedProductionType y:
                    return EvdaNix.Schema.StanForD.StanForD2010.V3p5.Transform.To(y);
                default: throw new System.NotImplementedException(x.GetType().FullName);
            }
        }


        public static System.Type GetMessageType(System.IO.Stream s) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.GetMessageType(s, GetTypeByName);

        public static IMessageDocumentType Deserialize(System.IO.Stream data) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, GetTypeByName) as IMessageDocumentType;

        public static IMessageDocumentType Deserialize(byte[] data) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize);

        public static IMessageDocumentType Deserialize(string file) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize);

        public static IMessageDocumentType DeserializeString(string s, bool isBase64 = false) => Deserialize(isBase64 ? System.Convert.FromBase64String(s) : System.Text.Encoding.UTF8.GetBytes(s));

        public static string Transform(string s, bool isBase64) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To);
    }
}
