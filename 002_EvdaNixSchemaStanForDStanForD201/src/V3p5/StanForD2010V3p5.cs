namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;
    
    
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFelledBunchedProductionType))]
    public class MachineType : global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineType, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase, global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineBase, global::System.ComponentModel.INotifyPropertyChanged {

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

        private TrackCoordinatesType[] trackingField;

        private ExtensionType extensionField;

        private MachineCategoryType machineCategoryField;

        V2p1.IUserIDType global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID.MachineUserID { 
            get => MachineUserID;
            set => MachineUserID = value as UserIDType;
        }
        IMachineBaseModelType IMachineType.MachineBaseModel { 
            get => MachineBaseModel;
            set => MachineBaseModel = value as MachineBaseModelType;
        }
        IContactInformationType IMachineType.MachineOwner { 
            get => MachineOwner;
            set => MachineOwner = value as ContactInformationType;
        }
        IContactInformationType IMachineType.LoggingContractor { 
            get => LoggingContractor;
            set => LoggingContractor = value as ContactInformationType;
        }
        IOperatorDefinitionType[] IMachineType.OperatorDefinition { 
            get => OperatorDefinition;
            set => OperatorDefinition = value as OperatorDefinitionType[];
        }
        IExtensionType IHasExtension.Extension { 
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        IMachineCategoryType IMachineType.machineCategory { 
            get => Transform.To(machineCategory);
            set => machineCategory = Transform.To(value);
        }
        global::EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType[] global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineBase.Tracking { 
            get => Tracking;
            set => Tracking = value as TrackCoordinatesType[];
        }
        public MachineType() {
        }

        public MachineType(global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType x) {
           this.MachineKey                   = x.MachineKey;
           this.MachineUserID                = Transform.To(x.MachineUserID, false);
           this.MachineOwnerID               = x.MachineOwnerID;
           this.MachineApplicationVersion    = x.MachineApplicationVersion;
           this.MachineBaseManufacturer      = x.MachineBaseManufacturer;
           this.MachineBaseModel             = Transform.To(x.MachineBaseModel);
           this.RegistrationNumber           = x.RegistrationNumber;
           this.MachineOwner                 = Transform.To(x.MachineOwner,      true);
           this.LoggingContractor            = Transform.To(x.LoggingContractor, true);
           this.OperatorDefinition           = Transform.To(x.OperatorDefinition);
           this.Extension                    = Transform.To(x.Extension);
           this.machineCategory              = Transform.To(x.machineCategory);
        }
        public MachineType(global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineType x) {
           this.MachineKey                   = x.MachineKey;
           this.MachineUserID                = Transform.To(x.MachineUserID, false);
           this.MachineOwnerID               = x.MachineOwnerID;
           this.MachineApplicationVersion    = x.MachineApplicationVersion;
           this.MachineBaseManufacturer      = x.MachineBaseManufacturer;
           this.MachineBaseModel             = Transform.To(x.MachineBaseModel);
           this.RegistrationNumber           = x.RegistrationNumber;
           this.MachineOwner                 = Transform.To(x.MachineOwner,      true);
           this.LoggingContractor            = Transform.To(x.LoggingContractor, true);
           this.OperatorDefinition           = Transform.To(x.OperatorDefinition);
           this.Extension                    = Transform.To(x.Extension); 
           this.machineCategory              = Transform.To(x.machineCategory);
           this.BaseMachineManufacturerID    = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
        }

        public MachineType(global::EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineType x) {
           this.MachineKey                   = x.MachineKey;
           this.MachineUserID                = Transform.To(x.MachineUserID, false);
           this.MachineOwnerID               = x.MachineOwnerID;
           this.MachineApplicationVersion    = x.MachineApplicationVersion;
           this.MachineBaseManufacturer      = x.MachineBaseManufacturer;
           this.MachineBaseModel             = Transform.To(x.MachineBaseModel);
           this.RegistrationNumber           = x.RegistrationNumber;
           this.MachineOwner                 = Transform.To(x.MachineOwner,      true);
           this.LoggingContractor            = Transform.To(x.LoggingContractor, true);
           this.OperatorDefinition           = Transform.To(x.OperatorDefinition);
           this.Extension                    = Transform.To(x.Extension);
           this.machineCategory              = Transform.To(x.machineCategory);
           this.BaseMachineManufacturerID    = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
           this.Tracking                     = Transform.ToTrackCoordinates(x.Tracking);
        }

        public MachineType(global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineType x) {
           this.MachineKey                   = x.MachineKey;
           this.MachineUserID                = Transform.To(x.MachineUserID, false);
           this.MachineOwnerID               = x.MachineOwnerID;
           this.MachineApplicationVersion    = x.MachineApplicationVersion;
           this.MachineBaseManufacturer      = x.MachineBaseManufacturer;
           this.MachineBaseModel             = Transform.To(x.MachineBaseModel);
           this.RegistrationNumber           = x.RegistrationNumber;
           this.MachineOwner                 = Transform.To(x.MachineOwner,      true);
           this.LoggingContractor            = Transform.To(x.LoggingContractor, true);
           this.OperatorDefinition           = Transform.To(x.OperatorDefinition);
           this.Extension                    = Transform.To(x.Extension);
           this.machineCategory              = Transform.To(x.machineCategory);
           this.BaseMachineManufacturerID    = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
           this.Tracking                     = Transform.To(x.Tracking);
        }

        public MachineType(global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates) {
           this.MachineKey                   = x.MachineKey;
           this.MachineUserID                = Transform.To<UserIDType>(x.MachineUserID);
           this.MachineOwnerID               = x.MachineOwnerID;
           this.MachineApplicationVersion    = x.MachineApplicationVersion;
           this.MachineBaseManufacturer      = x.MachineBaseManufacturer;
           this.MachineBaseModel             = Transform.To(x.MachineBaseModel);
           this.RegistrationNumber           = x.RegistrationNumber;
           this.MachineOwner                 = Transform.To(x.MachineOwner,      true);
           this.LoggingContractor            = Transform.To(x.LoggingContractor, true);
           this.OperatorDefinition           = Transform.To(x.OperatorDefinition);
           this.Extension                    = Transform.To(x.Extension);
           this.machineCategory              = Transform.To(x.machineCategory);
           this.BaseMachineManufacturerID    = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.BaseMachineManufacturerID);
           global::EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType[] a = trackCoordinates;
           this.Tracking                     = Transform.To(a);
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
        public TrackCoordinatesType[] Tracking {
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineFelledBunchedProductionType))]
    public class MachineWithHeadType : MachineType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineWithHeadType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineType, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase, global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineBase, IMachineWithHeadType {
        
        private string machineHeadManufacturerField;
        
        private MachineHeadModelType machineHeadModelField;

        IMachineHeadModelType IMachineWithHeadType.MachineHeadModel { 
            get => MachineHeadModel;
            set => MachineHeadModel = value as MachineHeadModelType;
        }
        public MachineWithHeadType() {
        }

        public MachineWithHeadType(global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineWithHeadType x) : base(x) {
            this.MachineHeadManufacturer = x.MachineHeadManufacturer;
            this.MachineHeadModel        = Transform.To(x.MachineHeadModel);
        }

        public MachineWithHeadType(global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineWithHeadType x) : base(x) {
            this.MachineHeadManufacturer = x.MachineHeadManufacturer;
            this.MachineHeadModel        = Transform.To(x.MachineHeadModel);
        }

        public MachineWithHeadType(global::EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineWithHeadType x) : base(x) {
            this.MachineHeadManufacturer = x.MachineHeadManufacturer;
            this.MachineHeadModel        = Transform.To(x.MachineHeadModel);
        }

        public MachineWithHeadType(global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineWithHeadType x) : base(x) {
            this.MachineHeadManufacturer = x.MachineHeadManufacturer;
            this.MachineHeadModel        = Transform.To(x.MachineHeadModel);
        }

        public MachineWithHeadType(global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineWithAttachmentType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates) : base(x, trackCoordinates) {
            this.MachineHeadManufacturer = x.MachineAttachmentManufacturer;
            this.MachineHeadModel        = Transform.To(x.MachineAttachmentModel);
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MachineHeadManufacturer {
            get {
                return this.machineHeadManufacturerField;
            }
            set {
                this.machineHeadManufacturerField = value;
                this.RaisePropertyChanged("MachineHeadManufacturer");
            }
        }
   
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineHeadModelType MachineHeadModel {
            get {
                return this.machineHeadModelField;
            }
            set {
                this.machineHeadModelField = value;
                this.RaisePropertyChanged("MachineHeadModel");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MessageHeaderType : global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMessageHeaderType, IMessageHeaderType, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string senderApplicationField;
        
        private System.DateTime creationDateField;
        
        private ModificationDateType modificationDateField;
        
        private string applicationVersionCreatedField;
        
        private string applicationVersionModifiedField;
        
        private CountryCodeType countryCodeField;
        
        private CoordinatesType creationCoordinatesField;

        IModificationDateType IMessageHeaderType.ModificationDate { 
            get => ModificationDate;
            set => ModificationDate = value as ModificationDateType;
        }
        ICoordinatesType IMessageHeaderType.CreationCoordinates { 
            get => CreationCoordinates;
            set => CreationCoordinates = value as CoordinatesType;
        }
        ICountryCodeType global::EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMessageHeaderType.CountryCode { 
            get => CountryCode;
            set => CountryCode = value as CountryCodeType;
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SenderApplication {
            get {
                return this.senderApplicationField;
            }
            set {
                this.senderApplicationField = value;
                this.RaisePropertyChanged("SenderApplication");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
                this.RaisePropertyChanged("CreationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ApplicationVersionCreated {
            get {
                return this.applicationVersionCreatedField;
            }
            set {
                this.applicationVersionCreatedField = value;
                this.RaisePropertyChanged("ApplicationVersionCreated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ApplicationVersionModified {
            get {
                return this.applicationVersionModifiedField;
            }
            set {
                this.applicationVersionModifiedField = value;
                this.RaisePropertyChanged("ApplicationVersionModified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CountryCodeType CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("CountryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CoordinatesType CreationCoordinates {
            get {
                return this.creationCoordinatesField;
            }
            set {
                this.creationCoordinatesField = value;
                this.RaisePropertyChanged("CreationCoordinates");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ModificationDateType : IModificationDateType, global::System.ComponentModel.INotifyPropertyChanged, V2p1.IModificationDateType, V3p0.IModificationDateType {
        
        private string modificationAuthorField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string modificationAuthor {
            get {
                return this.modificationAuthorField;
            }
            set {
                this.modificationAuthorField = value;
                this.RaisePropertyChanged("modificationAuthor");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionForwardingObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FellingBunchingObjectDefinitionObjectInstructionType))]
    public class ObjectDefinitionType : CommonObjectDefinitionType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonObjectDefinitionBase, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, IObjectDefinitionType {
        
        private string textToMachineField;
        
        private SubObjectDefinitionType[] subObjectField;

        ISubObjectDefinitionType[] IObjectDefinitionType.SubObject { 
            get => SubObject;
            set => SubObject = value as SubObjectDefinitionType[];
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TextToMachine {
            get {
                return this.textToMachineField;
            }
            set {
                this.textToMachineField = value;
                this.RaisePropertyChanged("TextToMachine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=1)]
        public SubObjectDefinitionType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalReportType))]
    public class ObjectDefinitionMachineType : CommonObjectDefinitionType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionMachineType, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionMachineType, IObjectDefinitionMachineType, ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, IHasObjectKey, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonObjectDefinitionBase, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionType, global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase {
        
        private string objectKeyField;
        
        private string textFromMachineField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private bool endDateFieldSpecified;
        
        private SubObjectDefinitionMachineType[] subObjectField;

        ISubObjectDefinitionMachineType[] IObjectDefinitionMachineType.SubObject { 
            get => SubObject;
            set => SubObject = value as SubObjectDefinitionMachineType[];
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TextFromMachine {
            get {
                return this.textFromMachineField;
            }
            set {
                this.textFromMachineField = value;
                this.RaisePropertyChanged("TextFromMachine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
                this.RaisePropertyChanged("EndDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=4)]
        public SubObjectDefinitionMachineType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorDefinitionType : global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOperatorDefinitionType, IOperatorDefinitionType, IHasOperatorKey, IHasOperatorUserID, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorUserID, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string operatorKeyField;
        
        private UserIDType operatorUserIDField;
        
        private ContactInformationType contactInformationField;

        V2p1.IUserIDType global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorUserID.OperatorUserID { 
            get => OperatorUserID;
            set { OperatorUserID = value as UserIDType; }
        }
        IContactInformationType IOperatorDefinitionType.ContactInformation { 
            get => ContactInformation;
            set { ContactInformation = value as ContactInformationType; }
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType OperatorUserID {
            get {
                return this.operatorUserIDField;
            }
            set {
                this.operatorUserIDField = value;
                this.RaisePropertyChanged("OperatorUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ContactInformationType ContactInformation {
            get {
                return this.contactInformationField;
            }
            set {
                this.contactInformationField = value;
                this.RaisePropertyChanged("ContactInformation");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
