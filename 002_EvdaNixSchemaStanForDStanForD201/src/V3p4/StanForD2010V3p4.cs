namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ReportIntervalType : IReportIntervalType, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime reportStartTimeField;
        
        private System.DateTime reportEndTimeField;
        
        private ReportFilterCategoryType reportFilterCategoryField;
        
        IReportFilterCategoryType IReportIntervalType.ReportFilterCategory
        {
            get => Transform.To(this.ReportFilterCategory); 
            set => this.ReportFilterCategory = Transform.To(value); 
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ReportStartTime {
            get {
                return this.reportStartTimeField;
            }
            set {
                this.reportStartTimeField = value;
                this.RaisePropertyChanged("ReportStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ReportEndTime {
            get {
                return this.reportEndTimeField;
            }
            set {
                this.reportEndTimeField = value;
                this.RaisePropertyChanged("ReportEndTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReportFilterCategoryType ReportFilterCategory {
            get {
                return this.reportFilterCategoryField;
            }
            set {
                this.reportFilterCategoryField = value;
                this.RaisePropertyChanged("ReportFilterCategory");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualShortDownTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyShortDownTimesType))]
    public class ShortDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.V3p2.IShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IShortDownTimeType, IShortDownTimeType, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private string operatorKeyField;

        private string objectKeyField;

        private string subObjectKeyField;
            
        private ExtensionType extensionField;
        
        IExtensionType IHasExtension.Extension
        {
            get => this.Extension; 
            set => this.Extension = value as ExtensionType; 
        }
        
        public ShortDownTimeType() {
        }
        
        public ShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IShortDownTimeType x) {
            this.OperatorKey = x.OperatorKey;
            this.ObjectKey = x.ObjectKey;
            this.SubObjectKey = x.SubObjectKey;
        }
        
        public ShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p2.IShortDownTimeType x) {
            this.OperatorKey = x.OperatorKey;
            this.ObjectKey = x.ObjectKey;
            this.SubObjectKey = x.SubObjectKey;
            this.Extension = Transform.To(x.Extension);
        }
        
        public ShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IShortDownTimeType x)
        {
            this.OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey);
            this.ObjectKey = x.ObjectKeySpecified ? StanForD2010.Transform.ToStr(x.ObjectKey) : null;
            this.SubObjectKey = x.SubObjectKeySpecified ? StanForD2010.Transform.ToStr(x.SubObjectKey) : null;
            this.Extension = V4p0.MonitoringTimeTypeExtension.Remove(Transform.To(x.Extension), "FrequencyShortDownTimesExtension");
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SparePartsType : ISparePartsType, System.ComponentModel.INotifyPropertyChanged {
        
        private string sparePartIdentityField;
        
        private string sparePartDescriptionField;
        
        private string sparePartsNoOfItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SparePartIdentity {
            get {
                return this.sparePartIdentityField;
            }
            set {
                this.sparePartIdentityField = value;
                this.RaisePropertyChanged("SparePartIdentity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SparePartDescription {
            get {
                return this.sparePartDescriptionField;
            }
            set {
                this.sparePartDescriptionField = value;
                this.RaisePropertyChanged("SparePartDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SparePartsNoOfItems {
            get {
                return this.sparePartsNoOfItemsField;
            }
            set {
                this.sparePartsNoOfItemsField = value;
                this.RaisePropertyChanged("SparePartsNoOfItems");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionOperationalMonitoringType : CommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionOperationalMonitoringType, ISpeciesGroupDefinitionOperationalMonitoringType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, ISpeciesGroupDefinitionOperationalMonitoringBase, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private BarkFunctionType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodeType[] stemCodeField;
        
        private string speciesGroupKeyField;
        
        V3p0.IStemCodeType[] EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionOperationalMonitoringType.StemCode
        {
            get => this.StemCode;
            set => this.StemCode = value as StemCodeType[];
        }

        IDBHHeightType ISpeciesGroupDefinitionOperationalMonitoringType.DBHHeight
        {
            get => this.DBHHeight; 
            set => this.DBHHeight = value as DBHHeightType; 
        }
        
        IGradesType ISpeciesGroupDefinitionOperationalMonitoringType.Grades
        {
            get => this.Grades; 
            set => this.Grades = value as GradesType; 
        }
        
        IBarkFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction
        {
            get => this.BarkFunction; 
            set => this.BarkFunction = value as BarkFunctionType; 
        }
        
        ISoundKnotFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.SoundKnotFunction
        {
            get => this.SoundKnotFunction; 
            set => this.SoundKnotFunction = value as SoundKnotFunctionType; 
        }
        
        IButtEndProfileExtrapolationType ISpeciesGroupDefinitionOperationalMonitoringType.ButtEndProfileExtrapolation
        {
            get => this.ButtEndProfileExtrapolation; 
            set => this.ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; 
        }
        
        IEstonianVolumeParametersType ISpeciesGroupDefinitionOperationalMonitoringType.EstonianVolumeParameters
        {
            get => this.EstonianVolumeParameters; 
            set => this.EstonianVolumeParameters = value as EstonianVolumeParametersType; 
        }
        
        public SpeciesGroupDefinitionOperationalMonitoringType()
        {
        }

        public SpeciesGroupDefinitionOperationalMonitoringType( EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x )
        {
            this.SpeciesGroupModificationDate = Transform.To( x.SpeciesGroupModificationDate );
            this.SpeciesGroupUserID = Transform.To( x.SpeciesGroupUserID, false );
            this.SpeciesGroupName = x.SpeciesGroupName;
            this.SpeciesGroupInfo = Transform.To<InfoType>( x.SpeciesGroupInfo );
            this.SpeciesGroupVersion = Transform.To<VersionType>( x.SpeciesGroupVersion );
            this.DBHHeight = Transform.To( x.DBHHeight );
            this.StemTypeDefinition = Transform.To( x.StemTypeDefinition );
            this.LoggingOrganisation = Transform.To( x.LoggingOrganisation );
            this.Extension = Transform.To( x.Extension );
            this.SpeciesGroupKey = x.SpeciesGroupKey;
            this.Grades = Transform.To(x.Grades);
            this.BarkFunction = Transform.To(x.BarkFunction);
            this.SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            this.ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            this.EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
        }

        public SpeciesGroupDefinitionOperationalMonitoringType( EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionOperationalMonitoringType x )
        : base((EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType) x)
        {
            this.DBHHeight = Transform.To(x.DBHHeight);
            this.Grades = Transform.To(x.Grades);
            this.BarkFunction = Transform.To(x.BarkFunction);
            this.SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            this.ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            this.EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
            this.StemCode = Transform.To(x.StemCode);
            this.SpeciesGroupKey = x.SpeciesGroupKey;
        }
        
        public SpeciesGroupDefinitionOperationalMonitoringType( EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionOperationalMonitoringType x )
        : base((EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonSpeciesGroupDefinitionType) x)
        {
            this.DBHHeight = Transform.To( x.DBHHeight );
            this.Grades = Transform.To( x.Grades );
            this.BarkFunction = Transform.To( x.BarkFunction );
            this.SoundKnotFunction = Transform.To( x.SoundKnotFunction );
            this.ButtEndProfileExtrapolation = Transform.To( x.ButtEndProfileExtrapolation );
            this.EstonianVolumeParameters = Transform.To( x.EstonianVolumeParameters );
            this.StemCode = Transform.To( x.StemCodes );
            this.SpeciesGroupKey = StanForD2010.Transform.ToStr( x.SpeciesGroupKey );
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DBHHeightType DBHHeight {
            get {
                return this.dBHHeightField;
            }
            set {
                this.dBHHeightField = value;
                this.RaisePropertyChanged("DBHHeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GradesType Grades {
            get {
                return this.gradesField;
            }
            set {
                this.gradesField = value;
                this.RaisePropertyChanged("Grades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BarkFunctionType BarkFunction {
            get {
                return this.barkFunctionField;
            }
            set {
                this.barkFunctionField = value;
                this.RaisePropertyChanged("BarkFunction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SoundKnotFunctionType SoundKnotFunction {
            get {
                return this.soundKnotFunctionField;
            }
            set {
                this.soundKnotFunctionField = value;
                this.RaisePropertyChanged("SoundKnotFunction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ButtEndProfileExtrapolationType ButtEndProfileExtrapolation {
            get {
                return this.buttEndProfileExtrapolationField;
            }
            set {
                this.buttEndProfileExtrapolationField = value;
                this.RaisePropertyChanged("ButtEndProfileExtrapolation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EstonianVolumeParametersType EstonianVolumeParameters {
            get {
                return this.estonianVolumeParametersField;
            }
            set {
                this.estonianVolumeParametersField = value;
                this.RaisePropertyChanged("EstonianVolumeParameters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemCode", Order=6)]
        public StemCodeType[] StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalForwardedVolumeType : ITotalForwardedVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private ForwardedVolumeCategoryType forwardedVolumeCategoryField;
        
        private decimal valueField;
        
        IForwardedVolumeCategoryType ITotalForwardedVolumeType.forwardedVolumeCategory
        {
            get => Transform.To(this.forwardedVolumeCategory); 
            set => this.forwardedVolumeCategory = Transform.To(value); 
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ForwardedVolumeCategoryType forwardedVolumeCategory {
            get {
                return this.forwardedVolumeCategoryField;
            }
            set {
                this.forwardedVolumeCategoryField = value;
                this.RaisePropertyChanged("forwardedVolumeCategory");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalVolumeOfHarvestedLogsType : ITotalVolumeOfHarvestedLogsType, System.ComponentModel.INotifyPropertyChanged {
        
        private HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategoryField;
        
        private decimal valueField;
        
        IHarvestedLogsVolumeCategoryType ITotalVolumeOfHarvestedLogsType.harvestedLogsVolumeCategory
        {
            get => Transform.To(this.harvestedLogsVolumeCategory); 
            set => this.harvestedLogsVolumeCategory = Transform.To(value); 
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategory {
            get {
                return this.harvestedLogsVolumeCategoryField;
            }
            set {
                this.harvestedLogsVolumeCategoryField = value;
                this.RaisePropertyChanged("harvestedLogsVolumeCategory");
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


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionProductInstructionType : ProductDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType, IClassifiedProductDefinitionProductInstructionType, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType {
        V3p0.IInfoType V3p0.IClassifiedProductDefinitionProductInstructionType.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }

        V3p0.IVersionType V3p0.IClassifiedProductDefinitionProductInstructionType.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }

        
        private UserIDType speciesGroupUserIDField;
        
        ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition
        {
            get => this.CuttingWindowDefinition; 
            set => this.CuttingWindowDefinition = value as CuttingWindowDefinitionType; 
        }

        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition
        {
            get => this.DiameterDefinition; 
            set => this.DiameterDefinition = value as DiameterDefinitionType; 
        }
        
        IExtensionType IHasExtension.Extension
        {
            get => this.Extension; 
            set => this.Extension = value as ExtensionType; 
        }
        
        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition
        {
            get => this.LengthDefinition; 
            set => this.LengthDefinition = value as LengthDefinitionType; 
        }
        
        ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition
        {
            get => this.LengthDistributionDefinition; 
            set => this.LengthDistributionDefinition = value as LengthDistributionDefinitionType; 
        }
        
        ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition
        {
            get => this.LimitationDefinition; 
            set => this.LimitationDefinition = value as LimitationDefinitionType; 
        }
        
        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation
        {
            get => this.LoggingOrganisation; 
            set => this.LoggingOrganisation = value as LoggingOrganisationType; 
        }
        
        IModificationDateType IProductDefinitionItemType.ModificationDate
        {
            get => this.ModificationDate; 
            set => this.ModificationDate = value as ModificationDateType; 
        }
        
        IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition
        {
            get => this.PermittedGradesDefinition; 
            set => this.PermittedGradesDefinition = value as PermittedGradesDefinitionType; 
        }
        
        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition
        {
            get => this.PriceDefinition; 
            set => this.PriceDefinition = value as PriceDefinitionType; 
        }
        
        IContactInformationType ICommonProductDefinitionType.ProductBuyer
        {
            get => this.ProductBuyer; 
            set => this.ProductBuyer = value as ContactInformationType; 
        }
        
        IProductConditionType IProductDefinitionWithDetailsType.ProductCondition
        {
            get => Transform.To(this.ProductCondition); 
            set => this.ProductCondition = Transform.To(value); 
        }
        
        IContactInformationType[] ICommonProductDefinitionType.ProductDestination
        {
            get => this.ProductDestination; 
            set => this.ProductDestination = value as ContactInformationType[]; 
        }
        
        V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo
        {
            get => this.ProductInfo; 
            set => this.ProductInfo = value as InfoType; 
        }
        
        IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes
        {
            get => this.ProductMatrixes; 
            set => this.ProductMatrixes = value as ProductMatrixType; 
        }
        
        V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion.ProductVersion
        {
            get => this.ProductVersion; 
            set => this.ProductVersion = value as VersionType; 
        }
        
        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get => this.SpeciesGroupUserID; 
            set => this.SpeciesGroupUserID = value as UserIDType; 
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductDefinitionProductInstructionType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType, IProductDefinitionProductInstructionType, IHasProductUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType productUserIDField;
        
        private ClassifiedProductDefinitionProductInstructionType itemField;
        
        IClassifiedProductDefinitionProductInstructionType IProductDefinitionProductInstructionType.Item
        {
            get => this.Item; 
            set => this.Item = value as ClassifiedProductDefinitionProductInstructionType; 
        }
        
        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID.ProductUserID
        {
            get => this.ProductUserID; 
            set => this.ProductUserID = value as UserIDType; 
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", Order=1)]
        public ClassifiedProductDefinitionProductInstructionType Item {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesDefinitionType : ISpeciesDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string speciesNameField;
        
        private string speciesUserIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SpeciesName {
            get {
                return this.speciesNameField;
            }
            set {
                this.speciesNameField = value;
                this.RaisePropertyChanged("SpeciesName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SpeciesUserID {
            get {
                return this.speciesUserIDField;
            }
            set {
                this.speciesUserIDField = value;
                this.RaisePropertyChanged("SpeciesUserID");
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
