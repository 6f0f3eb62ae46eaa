using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;


namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LogColorMarkingType : ILogColorMarkingType, System.ComponentModel.INotifyPropertyChanged {
        
        private bool color1Field;
        
        private bool color2Field;
        
        private bool color3Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Color1 {
            get {
                return this.color1Field;
            }
            set {
                this.color1Field = value;
                this.RaisePropertyChanged("Color1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Color2 {
            get {
                return this.color2Field;
            }
            set {
                this.color2Field = value;
                this.RaisePropertyChanged("Color2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Color3 {
            get {
                return this.color3Field;
            }
            set {
                this.color3Field = value;
                this.RaisePropertyChanged("Color3");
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
    public class LoggingFormType : ILoggingFormType, System.ComponentModel.INotifyPropertyChanged {
        
        private string loggingFormCodeField;
        
        private string loggingFormDescriptionField;
        
        private AgencyType agencyField;
        
        private bool agencyFieldSpecified;

        IAgencyType ILoggingFormType.agency { get => Transform.To(agency); set => agency = Transform.To(value); }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LoggingFormCode {
            get {
                return this.loggingFormCodeField;
            }
            set {
                this.loggingFormCodeField = value;
                this.RaisePropertyChanged("LoggingFormCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LoggingFormDescription {
            get {
                return this.loggingFormDescriptionField;
            }
            set {
                this.loggingFormDescriptionField = value;
                this.RaisePropertyChanged("LoggingFormDescription");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AgencyType agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
                this.RaisePropertyChanged("agency");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool agencySpecified {
            get {
                return this.agencyFieldSpecified;
            }
            set {
                this.agencyFieldSpecified = value;
                this.RaisePropertyChanged("agencySpecified");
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
    public class LoggingOrganisationType : ILoggingOrganisationType, System.ComponentModel.INotifyPropertyChanged {
        
        private ContactInformationType contactInformationField;
        
        private string districtField;
        
        private string teamField;

        IContactInformationType ILoggingOrganisationType.ContactInformation { get => ContactInformation; set => ContactInformation = value as ContactInformationType; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ContactInformationType ContactInformation {
            get {
                return this.contactInformationField;
            }
            set {
                this.contactInformationField = value;
                this.RaisePropertyChanged("ContactInformation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string District {
            get {
                return this.districtField;
            }
            set {
                this.districtField = value;
                this.RaisePropertyChanged("District");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Team {
            get {
                return this.teamField;
            }
            set {
                this.teamField = value;
                this.RaisePropertyChanged("Team");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogHarvestedProductionType))]
    public class LogType : V2p1.ILogType, ILogType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private string logKeyField;
        
        private string productKeyField;
        
        private LogVolumeType[] logVolumeField;
        
        private CuttingCategoryType cuttingCategoryField;
        
        private DiameterSectionProductionType[] diameterSectionProductionField;
        
        private bool topSawingField;
        
        private bool topSawingFieldSpecified;
        
        private bool findButtEndFunctionField;
        
        private bool findButtEndFunctionFieldSpecified;
        
        private ExtensionType extensionField;

        ILogVolumeType[] ILogType.LogVolume { get => LogVolume; set => LogVolume = value as LogVolumeType[]; }

        ICuttingCategoryType ILogType.CuttingCategory { get => Transform.To((ICuttingCategoryType)CuttingCategory); set => CuttingCategory = Transform.To(value); }

        IDiameterSectionProductionType[] ILogType.DiameterSectionProduction { get => DiameterSectionProduction; set => DiameterSectionProduction = value as DiameterSectionProductionType[]; }

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string ProductKey {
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

        ILogVolumeCategoryType ILogVolumeType.logVolumeCategory { get => Transform.To(logVolumeCategory); set => logVolumeCategory = Transform.To(value); }

        ILogMeasurementCategoryType ILogVolumeType.logMeasurementCategory { get => Transform.To(logMeasurementCategory); set => logMeasurementCategory = Transform.To(value); }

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

        ILongitudeCategoryType ILongitudeType.longitudeCategory { get => Transform.To(longitudeCategory); set => longitudeCategory = Transform.To(value); }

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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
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
    public class MachineBaseModelType : IMachineBaseModelType, System.ComponentModel.INotifyPropertyChanged {
        
        private string baseModelYearField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYear")]
        public string baseModelYear {
            get {
                return this.baseModelYearField;
            }
            set {
                this.baseModelYearField = value;
                this.RaisePropertyChanged("baseModelYear");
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
    public class MachineHeadModelType : IMachineHeadModelType, System.ComponentModel.INotifyPropertyChanged {
        
        private string headModelYearField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYear")]
        public string headModelYear {
            get {
                return this.headModelYearField;
            }
            set {
                this.headModelYearField = value;
                this.RaisePropertyChanged("headModelYear");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineWithHeadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
    public class MachineType : IMachineType, V3p0.IMachineType, V2p1.IMachineType, StanForD2010.IMachineType, IHasExtension, IHasMachineUserID, V2p1.IHasMachineUserID, V3p0.IMachineBase, IMachineBase, System.ComponentModel.INotifyPropertyChanged {
        
        private string machineKeyField;
        
        private UserIDType machineUserIDField;
        
        private string machineOwnerIDField;
        
        private string machineApplicationVersionField;
        
        private string machineBaseManufacturerField;
        
        private MachineBaseModelType machineBaseModelField;
        
        private string baseMachineManufacturerIDField;
        
        private string registrationNumberField;
        
        private ContactInformationType machineOwnerField;
        
        private ContactInformationType loggingContractorField;
        
        private OperatorDefinitionType[] operatorDefinitionField;
        
        private CoordinatesType[] trackingField;
        
        private ExtensionType extensionField;
        
        private MachineCategoryType machineCategoryField;

        V2p1.IUserIDType V2p1.IHasMachineUserID.MachineUserID { get => MachineUserID; set => MachineUserID = value as UserIDType; }

        IMachineBaseModelType StanForD2010.IMachineType.MachineBaseModel { get => MachineBaseModel; set => MachineBaseModel = value as MachineBaseModelType; }

        IContactInformationType StanForD2010.IMachineType.MachineOwner { get => MachineOwner; set => MachineOwner = value as ContactInformationType; }

        IContactInformationType StanForD2010.IMachineType.LoggingContractor { get => LoggingContractor; set => LoggingContractor = value as ContactInformationType; }

        IOperatorDefinitionType[] StanForD2010.IMachineType.OperatorDefinition { get => OperatorDefinition; set => OperatorDefinition = value as OperatorDefinitionType[]; }

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        IMachineCategoryType StanForD2010.IMachineType.machineCategory { get => Transform.To(machineCategory); set => machineCategory = Transform.To(value); }

        ICoordinatesType[] IMachineBase.Tracking { get => Tracking; set => Tracking = value as CoordinatesType[]; }

        public MachineType() { }

        public MachineType(V2p1.IMachineType x) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To(x.MachineUserID, false);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
        }
        public MachineType(V3p0.IMachineType x) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To(x.MachineUserID, false);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
            BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
        }

        public MachineType(IMachineType x) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To(x.MachineUserID, false);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
            BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
            Tracking = Transform.To(x.Tracking);
        }

        public MachineType(V3p4.IMachineType x) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To(x.MachineUserID, false);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
            BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
            ICoordinatesType[] h = x.Tracking;
            Tracking = Transform.To(h);
        }

        public MachineType(V4p0.IMachineType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To<UserIDType>(x.MachineUserID);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
            BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
            ICoordinatesType[] h = trackCoordinates;
            Tracking = Transform.To(h);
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
        public UserIDType MachineUserID {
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrackCoordinates", IsNullable=false)]
        public CoordinatesType[] Tracking {
            get {
                return this.trackingField;
            }
            set {
                this.trackingField = value;
                this.RaisePropertyChanged("Tracking");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
