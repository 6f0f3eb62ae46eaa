#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    using FAG = EvdaNix.Schema.StanForD.StanForD2010;
    
    
    /// <remarks/>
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
    public class MachineType : IMachineType, FAG.V3p0.IMachineType, FAG.V2p1.IMachineType, FAG.IMachineType, IHasExtension, IHasMachineUserID, FAG.V2p1.IHasMachineUserID, FAG.V3p0.IMachineBase, IMachineBase, System.ComponentModel.INotifyPropertyChanged {
        
        private string machineKeyField;
        
        private UserIDType machineUserIDField;
        
        private string machineOwnerIDField;
        
        private string machineApplicationVersionField;
        
        private string machineBaseManufacturerField;
        
        private MachineBaseModelType machineBaseModelField;
        
        private  string baseMachineManufacturerIDField;
        
        private string registrationNumberField;
        
        private ContactInformationType machineOwnerField;
        
        private ContactInformationType loggingContractorField;
        
        private OperatorDefinitionType[] operatorDefinitionField;
        
        private TrackCoordinatesType[] trackingField;
        
        private ExtensionType extensionField;
        
        private MachineCategoryType machineCategoryField;
        
        V2p1.IUserIDType FAG.V2p1.IHasMachineUserID.MachineUserID { 
            get {
                return this.MachineUserID;
            }
            set {
                this.MachineUserID = value as UserIDType;
            }
        }

        IMachineBaseModelType FAG.IMachineType.MachineBaseModel { 
            get {
                return this.MachineBaseModel;
            }
            set {
                this.MachineBaseModel = value as MachineBaseModelType;
            }
        }

        IContactInformationType FAG.IMachineType.MachineOwner { 
            get {
                return this.MachineOwner;
            }
            set {
                this.MachineOwner = value as ContactInformationType;
            }
        }

        IContactInformationType FAG.IMachineType.LoggingContractor { 
            get {
                return this.LoggingContractor;
            }
            set {
                this.LoggingContractor = value as ContactInformationType;
            }
        }

        IOperatorDefinitionType[] FAG.IMachineType.OperatorDefinition { 
            get {
                return this.OperatorDefinition;
            }
            set {
                this.OperatorDefinition = value as OperatorDefinitionType[];
            }
        }

        IExtensionType IHasExtension.Extension { 
            get {
                return this.Extension;
            }
            set {
                this.Extension = value as ExtensionType;
            }
        }

        IMachineCategoryType FAG.IMachineType.machineCategory { 
            get {
                return this.machineCategory.To();
            }
            set {
                this.machineCategory = value.To();
            }
        }

        FAG.ITrackCoordinatesType[] IMachineBase.Tracking { 
            get {
                return this.Tracking;
            }
            set  {
                this.Tracking = value as TrackCoordinatesType[];
            }
        }

        public MachineType() {
        }
        
        public MachineType(FAG.V2p1.IMachineType x) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID.To(false);
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = x.MachineBaseModel.To();
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = x.MachineOwner.To(true);
            this.LoggingContractor = x.LoggingContractor.To(true);
            this.OperatorDefinition = x.OperatorDefinition.To();
            this.Extension = x.Extension.To();
            this.machineCategory = x.machineCategory.To();
        }
        public MachineType(FAG.V3p0.IMachineType x) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID.To(false);
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = x.MachineBaseModel.To();
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = x.MachineOwner.To(true);
            this.LoggingContractor = x.LoggingContractor.To(true);
            this.OperatorDefinition = x.OperatorDefinition.To();
            this.Extension = x.Extension.To();
            this.machineCategory = x.machineCategory.To();
            this.BaseMachineManufacturerID = FAG.Transform.To(x.BaseMachineManufacturerID);
        }
        public MachineType(FAG.V3p3.IMachineType x) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID.To(false);
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = x.MachineBaseModel.To();
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = x.MachineOwner.To(true);
            this.LoggingContractor = x.LoggingContractor.To(true);
            this.OperatorDefinition = x.OperatorDefinition.To();
            this.Extension = x.Extension.To();
            this.machineCategory = x.machineCategory.To();
            this.BaseMachineManufacturerID = FAG.Transform.To(x.BaseMachineManufacturerID);
            this.Tracking = Transform.ToTrackCoordinates(x.Tracking);
        }
        public MachineType(IMachineType x) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID.To(false);
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = x.MachineBaseModel.To();
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = x.MachineOwner.To(true);
            this.LoggingContractor = x.LoggingContractor.To(true);
            this.OperatorDefinition = x.OperatorDefinition.To();
            this.Extension = x.Extension.To();
            this.machineCategory = x.machineCategory.To();
            this.BaseMachineManufacturerID = FAG.Transform.To(x.BaseMachineManufacturerID);
            this.Tracking = x.Tracking.To();
        }
        public MachineType(V4p0.IMachineType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates) {
            this.MachineKey = x.MachineKey;
            this.MachineUserID = x.MachineUserID.To<UserIDType>();
            this.MachineOwnerID = x.MachineOwnerID;
            this.MachineApplicationVersion = x.MachineApplicationVersion;
            this.MachineBaseManufacturer = x.MachineBaseManufacturer;
            this.MachineBaseModel = x.MachineBaseModel.To();
            this.RegistrationNumber = x.RegistrationNumber;
            this.MachineOwner = x.MachineOwner.To(true);
            this.LoggingContractor = x.LoggingContractor.To(true);
            this.OperatorDefinition = x.OperatorDefinition.To();
            this.Extension = x.Extension.To();
            this.machineCategory = x.machineCategory.To();
            this.BaseMachineManufacturerID = FAG.Transform.To(x.BaseMachineManufacturerID);
            FAG.ITrackCoordinatesType[] coordinates = trackCoordinates;
            this.Tracking = coordinates.To();
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    
    /// <remarks/>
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
    public class MachineWithHeadType : MachineType, IMachineWithHeadType, IMachineType, FAG.V3p0.IMachineType, FAG.V2p1.IMachineType, FAG.IMachineType, IHasExtension, IHasMachineUserID, FAG.V2p1.IHasMachineUserID, FAG.V3p0.IMachineBase, IMachineBase, FAG.IMachineWithHeadType {
        
        private  string machineHeadManufacturerField;
        
        private MachineHeadModelType machineHeadModelField;
        
        IMachineHeadModelType FAG.IMachineWithHeadType.MachineHeadModel { 
            get {
                return this.MachineHeadModel;
            }
            set {
                this.MachineHeadModel = value as MachineHeadModelType;
            }
        }

        public MachineWithHeadType() {
        }

        public MachineWithHeadType(FAG.V2p1.IMachineWithHeadType x) 
            : base((FAG.V2p1.IMachineType)x) {
            this.MachineHeadManufacturer = x.MachineHeadManufacturer;
            this.MachineHeadModel = x.MachineHeadModel.To();
        }
        public MachineWithHeadType(FAG.V3p0.IMachineWithHeadType x) 
            : base((FAG.V3p0.IMachineType)x) {
            this.MachineHeadManufacturer = x.MachineHeadManufacturer;
            this.MachineHeadModel = x.MachineHeadModel.To();
        }
        public MachineWithHeadType(FAG.V3p3.IMachineWithHeadType x) 
            : base((FAG.V3p3.IMachineType)x) {
            this.MachineHeadManufacturer = x.MachineHeadManufacturer;
            this.MachineHeadModel = x.MachineHeadModel.To();
        }
        public MachineWithHeadType(IMachineWithHeadType x) 
            : base((IMachineType)x) {
            this.MachineHeadManufacturer = x.MachineHeadManufacturer;
            this.MachineHeadModel = x.MachineHeadModel.To();
        }
        public MachineWithHeadType(V4p0.IMachineWithAttachmentType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates)
            : base((V4p0.IMachineType)x, trackCoordinates) {
            this.MachineHeadManufacturer = x.MachineAttachmentManufacturer;
            this.MachineHeadModel = x.MachineAttachmentModel.To();
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
}

#pragma warning restore 1591
