namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class LogisticDistanceDiameterType : ILogisticDistanceDiameterType, ILogisticTypeBarkModelType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal a1Field;
        
        private decimal a2Field;
        
        private decimal a3Field;
        
        private decimal b1Field;
        private decimal b2Field;
        private decimal b3Field;
        
        public static LogisticDistanceDiameterType Empty() => _Empty;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal a1 {
            get {
                return this.a1Field;
            }
            set {
                this.a1Field = value;
                this.RaisePropertyChanged("a1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal a2 {
            get {
                return this.a2Field;
            }
            set {
                this.a2Field = value;
                this.RaisePropertyChanged("a2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal a3 {
            get {
                return this.a3Field;
            }
            set {
                this.a3Field = value;
                this.RaisePropertyChanged("a3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal b1 {
            get {
                return this.b1Field;
            }
            set {
                this.b1Field = value;
                this.RaisePropertyChanged("b1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal b2 {
            get {
                return this.b2Field;
            }
            set {
                this.b2Field = value;
                this.RaisePropertyChanged("b2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal b3 {
            get {
                return this.b3Field;
            }
            set {
                this.b3Field = value;
                this.RaisePropertyChanged("b3");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private static LogisticDistanceDiameterType _Empty = new LogisticDistanceDiameterType();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogHarvestedProductionType))]
    public class LogType : StanForD2010.V4p0.ILogType, ILogType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private string logKeyField;
        
        private ulong productKeyField;
        
        private LogVolumeType[] logVolumeField;
        
        private CuttingCategoryType cuttingCategoryField;
        
        private DiameterSectionProductionType[] diameterSectionProductionField;
        
        private bool topSawingField;
        
        private bool topSawingFieldSpecified;
        
        private bool findButtEndFunctionField;
        
        private bool findButtEndFunctionFieldSpecified;
        
        private LogCoordinatesType logCoordinatesField;
        
        private DisruptedMeasuringType disruptedMeasuringField;
        
        private ExtensionType extensionField;
        ILogVolumeType[] ILogType.LogVolume { get => this.LogVolume; set => this.LogVolume = value as LogVolumeType[]; }
        ICuttingCategoryType ILogType.CuttingCategory { get => Transform.To((ICuttingCategoryType)this.CuttingCategory); set => this.CuttingCategory = Transform.To(value); }
        IDiameterSectionProductionType[] ILogType.DiameterSectionProduction { get => this.DiameterSectionProduction; set => this.DiameterSectionProduction = value as DiameterSectionProductionType[]; }
        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }
        ILogCoordinatesType StanForD2010.V4p0.ILogType.LogCoordinates { get => this.LogCoordinates; set => this.LogCoordinates = value as LogCoordinatesType; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string LogKey {
            get {
                return this.logKeyField;
            }
            set {
                this.logKeyField = value;
                this.RaisePropertyChanged("LogKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LogVolume", Order=2)]
        public LogVolumeType[] LogVolume {
            get {
                return this.logVolumeField;
            }
            set {
                this.logVolumeField = value;
                this.RaisePropertyChanged("LogVolume");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CuttingCategoryType CuttingCategory {
            get {
                return this.cuttingCategoryField;
            }
            set {
                this.cuttingCategoryField = value;
                this.RaisePropertyChanged("CuttingCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionProduction", Order=4)]
        public DiameterSectionProductionType[] DiameterSectionProduction {
            get {
                return this.diameterSectionProductionField;
            }
            set {
                this.diameterSectionProductionField = value;
                this.RaisePropertyChanged("DiameterSectionProduction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool TopSawing {
            get {
                return this.topSawingField;
            }
            set {
                this.topSawingField = value;
                this.RaisePropertyChanged("TopSawing");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopSawingSpecified {
            get {
                return this.topSawingFieldSpecified;
            }
            set {
                this.topSawingFieldSpecified = value;
                this.RaisePropertyChanged("TopSawingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool FindButtEndFunction {
            get {
                return this.findButtEndFunctionField;
            }
            set {
                this.findButtEndFunctionField = value;
                this.RaisePropertyChanged("FindButtEndFunction");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FindButtEndFunctionSpecified {
            get {
                return this.findButtEndFunctionFieldSpecified;
            }
            set {
                this.findButtEndFunctionFieldSpecified = value;
                this.RaisePropertyChanged("FindButtEndFunctionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LogCoordinatesType LogCoordinates {
            get {
                return this.logCoordinatesField;
            }
            set {
                this.logCoordinatesField = value;
                this.RaisePropertyChanged("LogCoordinates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DisruptedMeasuringType DisruptedMeasuring {
            get {
                return this.disruptedMeasuringField;
            }
            set {
                this.disruptedMeasuringField = value;
                this.RaisePropertyChanged("DisruptedMeasuring");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LogVolumeType : ILogVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogVolumeCategoryType logVolumeCategoryField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;
        
        private decimal valueField;
        ILogVolumeCategoryType ILogVolumeType.logVolumeCategory { get => Transform.To(this.logVolumeCategory); set => this.logVolumeCategory = Transform.To(value); }
        ILogMeasurementCategoryType ILogVolumeType.logMeasurementCategory { get => Transform.To(this.logMeasurementCategory); set => this.logMeasurementCategory = Transform.To(value); }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogVolumeCategoryType logVolumeCategory {
            get {
                return this.logVolumeCategoryField;
            }
            set {
                this.logVolumeCategoryField = value;
                this.RaisePropertyChanged("logVolumeCategory");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogMeasurementCategoryType logMeasurementCategory {
            get {
                return this.logMeasurementCategoryField;
            }
            set {
                this.logMeasurementCategoryField = value;
                this.RaisePropertyChanged("logMeasurementCategory");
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
    public class LongitudeType : ILongitudeType, System.ComponentModel.INotifyPropertyChanged {
        
        private LongitudeCategoryType longitudeCategoryField;
        
        private decimal valueField;
        ILongitudeCategoryType ILongitudeType.longitudeCategory { get => Transform.To(this.longitudeCategory); set => this.longitudeCategory = Transform.To(value); }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LongitudeCategoryType longitudeCategory {
            get {
                return this.longitudeCategoryField;
            }
            set {
                this.longitudeCategoryField = value;
                this.RaisePropertyChanged("longitudeCategory");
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
    public class LongTimberDefinitionType : ILongTimberDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string longLogButtMINField;
        
        private string longLogButtMAXField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string LongLogButtMIN {
            get {
                return this.longLogButtMINField;
            }
            set {
                this.longLogButtMINField = value;
                this.RaisePropertyChanged("LongLogButtMIN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string LongLogButtMAX {
            get {
                return this.longLogButtMAXField;
            }
            set {
                this.longLogButtMAXField = value;
                this.RaisePropertyChanged("LongLogButtMAX");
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
    public class MachineAttachmentModelType : IMachineAttachmentModelType, System.ComponentModel.INotifyPropertyChanged {
        
        private string attachmentModelYearField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYear")]
        public string attachmentModelYear {
            get {
                return this.attachmentModelYearField;
            }
            set {
                this.attachmentModelYearField = value;
                this.RaisePropertyChanged("attachmentModelYear");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFellingBunchingControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFelledBunchedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
    public class MachineWithAttachmentType : MachineType, IMachineWithAttachmentType {
        
        private string machineAttachmentManufacturerField;
        
        private MachineAttachmentModelType machineAttachmentModelField;
        IMachineAttachmentModelType IMachineWithAttachmentType.MachineAttachmentModel { get => this.MachineAttachmentModel; set => this.MachineAttachmentModel = value as MachineAttachmentModelType; }
        public MachineWithAttachmentType() {
        }
        public MachineWithAttachmentType(StanForD2010.V2p1.IMachineWithHeadType x) : base((StanForD2010.V2p1.IMachineType)x) { 
            this.MachineAttachmentManufacturer = x.MachineHeadManufacturer;
            this.MachineAttachmentModel = Transform.To(x.MachineHeadModel);
        }
        
        public MachineWithAttachmentType(StanForD2010.V3p0.IMachineWithHeadType x) : base((StanForD2010.V3p0.IMachineType)x) { 
            this.MachineAttachmentManufacturer = x.MachineHeadManufacturer;
            this.MachineAttachmentModel = Transform.To(x.MachineHeadModel);
        }
        
        public MachineWithAttachmentType(StanForD2010.V3p3.IMachineWithHeadType x) : base((StanForD2010.V3p3.IMachineType)x) { 
            this.MachineAttachmentManufacturer = x.MachineHeadManufacturer;
            this.MachineAttachmentModel = Transform.To(x.MachineHeadModel);
        }
        
        public MachineWithAttachmentType(StanForD2010.V3p4.IMachineWithHeadType x) : base((StanForD2010.V3p4.IMachineType)x) { 
            this.MachineAttachmentManufacturer = x.MachineHeadManufacturer;
            this.MachineAttachmentModel = Transform.To(x.MachineHeadModel);
        }

        public MachineWithAttachmentType(StanForD2010.V4p0.IMachineWithAttachmentType x) : base((StanForD2010.V4p0.IMachineType)x) {
            this.MachineAttachmentManufacturer = x.MachineAttachmentManufacturer;
            this.MachineAttachmentModel = Transform.To(x.MachineAttachmentModel);
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MachineAttachmentManufacturer {
            get {
                return this.machineAttachmentManufacturerField;
            }
            set {
                this.machineAttachmentManufacturerField = value;
                this.RaisePropertyChanged("MachineAttachmentManufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineAttachmentModelType MachineAttachmentModel {
            get {
                return this.machineAttachmentModelField;
            }
            set {
                this.machineAttachmentModelField = value;
                this.RaisePropertyChanged("MachineAttachmentModel");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineWithWinchType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineYardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineSkiddedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineWithAttachmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFellingBunchingControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFelledBunchedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
    public class MachineType : StanForD2010.V4p0.IMachineType, IMachineType, IHasExtension, StanForD2010.IHasMachineUserID, StanForD2010.V3p0.IMachineBase, StanForD2010.V4p0.IHasMachineUserID, System.ComponentModel.INotifyPropertyChanged {
        private string machineKeyField;
        
        private string machineUserIDField;
        
        private string machineOwnerIDField;
        
        private string machineApplicationVersionField;
        
        private string machineBaseManufacturerField;
        
        private MachineBaseModelType machineBaseModelField;
        
        private string baseMachineManufacturerIDField;
        
        private string registrationNumberField;
        
        private ContactInformationType machineOwnerField;
        
        private ContactInformationType loggingContractorField;
        
        private OperatorDefinitionType[] operatorDefinitionField;
        
        private ExtensionType extensionField;
        private MachineCategoryType machineCategoryField;
        IMachineBaseModelType IMachineType.MachineBaseModel { get => this.MachineBaseModel; set => this.MachineBaseModel = value as MachineBaseModelType; }
        IContactInformationType IMachineType.MachineOwner { get => this.MachineOwner; set => this.MachineOwner = value as ContactInformationType; }
        IContactInformationType IMachineType.LoggingContractor { get => this.LoggingContractor; set => this.LoggingContractor = value as ContactInformationType; }
        IOperatorDefinitionType[] IMachineType.OperatorDefinition { get => this.OperatorDefinition; set => this.OperatorDefinition = value as OperatorDefinitionType[]; }
        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }
        IMachineCategoryType IMachineType.machineCategory { get => Transform.To(this.machineCategory); set => this.machineCategory = Transform.To(value); }
        public MachineType() {
        }
        public MachineType(StanForD2010.V2p1.IMachineType x) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID?.Value;
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = Transform.To(x.MachineBaseModel);
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = Transform.To(x.MachineOwner, true);
            this.LoggingContractor = Transform.To(x.LoggingContractor, true);
            this.OperatorDefinition = Transform.To(x.OperatorDefinition);
            this.Extension = Transform.To(x.Extension);
            this.machineCategory = Transform.To(x.machineCategory);
        }
        
        public MachineType(StanForD2010.V3p0.IMachineType x) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID?.Value;
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = Transform.To(x.MachineBaseModel);
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = Transform.To(x.MachineOwner, true);
            this.LoggingContractor = Transform.To(x.LoggingContractor, true);
            this.OperatorDefinition = Transform.To(x.OperatorDefinition);
            this.Extension = Transform.To(x.Extension);
            this.machineCategory = Transform.To(x.machineCategory);
            this.BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
        }
        
        public MachineType(StanForD2010.V3p3.IMachineType x) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID?.Value;
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = Transform.To(x.MachineBaseModel);
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = Transform.To(x.MachineOwner, true);
            this.LoggingContractor = Transform.To(x.LoggingContractor, true);
            this.OperatorDefinition = Transform.To(x.OperatorDefinition);
            this.Extension = Transform.To(x.Extension);
            this.machineCategory = Transform.To(x.machineCategory);
            this.BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
        }

        public MachineType(StanForD2010.V3p4.IMachineType x) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID?.Value;
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = Transform.To(x.MachineBaseModel);
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = Transform.To(x.MachineOwner, true);
            this.LoggingContractor = Transform.To(x.LoggingContractor, true);
            this.OperatorDefinition = Transform.To(x.OperatorDefinition);
            this.Extension = Transform.To(x.Extension);
            this.machineCategory = Transform.To(x.machineCategory);
            this.BaseMachineManufacturerID = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
        }

        public MachineType(StanForD2010.V4p0.IMachineType x) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID;
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = Transform.To(x.MachineBaseModel);
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = Transform.To(x.MachineOwner, true);
            this.LoggingContractor = Transform.To(x.LoggingContractor, true);
            this.OperatorDefinition = Transform.To(x.OperatorDefinition);
            this.Extension = Transform.To(x.Extension);
            this.machineCategory = Transform.To(x.machineCategory);
            this.BaseMachineManufacturerID = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MachineKey {
            get {
                return this.machineKeyField;
            }
            set {
                this.machineKeyField = value;
                this.RaisePropertyChanged("MachineKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MachineUserID {
            get {
                return this.machineUserIDField;
            }
            set {
                this.machineUserIDField = value;
                this.RaisePropertyChanged("MachineUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MachineOwnerID {
            get {
                return this.machineOwnerIDField;
            }
            set {
                this.machineOwnerIDField = value;
                this.RaisePropertyChanged("MachineOwnerID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MachineApplicationVersion {
            get {
                return this.machineApplicationVersionField;
            }
            set {
                this.machineApplicationVersionField = value;
                this.RaisePropertyChanged("MachineApplicationVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string MachineBaseManufacturer {
            get {
                return this.machineBaseManufacturerField;
            }
            set {
                this.machineBaseManufacturerField = value;
                this.RaisePropertyChanged("MachineBaseManufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MachineBaseModelType MachineBaseModel {
            get {
                return this.machineBaseModelField;
            }
            set {
                this.machineBaseModelField = value;
                this.RaisePropertyChanged("MachineBaseModel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BaseMachineManufacturerID {
            get {
                return this.baseMachineManufacturerIDField;
            }
            set {
                this.baseMachineManufacturerIDField = value;
                this.RaisePropertyChanged("BaseMachineManufacturerID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
                this.RaisePropertyChanged("RegistrationNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ContactInformationType MachineOwner {
            get {
                return this.machineOwnerField;
            }
            set {
                this.machineOwnerField = value;
                this.RaisePropertyChanged("MachineOwner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ContactInformationType LoggingContractor {
            get {
                return this.loggingContractorField;
            }
            set {
                this.loggingContractorField = value;
                this.RaisePropertyChanged("LoggingContractor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorDefinition", Order=10)]
        public OperatorDefinitionType[] OperatorDefinition {
            get {
                return this.operatorDefinitionField;
            }
            set {
                this.operatorDefinitionField = value;
                this.RaisePropertyChanged("OperatorDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MachineCategoryType machineCategory {
            get {
                return this.machineCategoryField;
            }
            set {
                this.machineCategoryField = value;
                this.RaisePropertyChanged("machineCategory");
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
