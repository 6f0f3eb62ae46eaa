namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineWithDiameterSectionDefinitionsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineWithDiameterSectionDefinitionsAndBarkReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionYardingObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionSkiddingObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionForwardingObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FellingBunchingObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class CommonObjectDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasRealEstateIDObject, System.ComponentModel.INotifyPropertyChanged {
        
        private string objectUserIDField;
        
        private string objectNameField;
        
        private ModificationDateType objectModificationDateField;
        
        private ForestCertificationType[] forestCertificationField;
        
        private LoggingFormType loggingFormField;
        
        private decimal objectAreaField;

        private bool objectAreaFieldSpecified;

        private LoggingOrganisationType loggingOrganisationField;
        
        private ContactInformationType forestOwnerField;
        
        private ContractNumberType contractNumberField;
        
        private string realEstateIDObjectField;
        
        private ContactInformationType auditingOrganisationField;
        
        private MultiPolygonType borderPolygonField;
        
        private ExtensionType extensionField;

        IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase.ObjectModificationDate {
            get { return ObjectModificationDate; }
            set { ObjectModificationDate = value as ModificationDateType; }
        }

        IForestCertificationType[] ICommonObjectDefinitionType.ForestCertification {
            get { return Transform.To(ForestCertification); }
            set { ForestCertification = Transform.To(value); }
        }

        ILoggingFormType ICommonObjectDefinitionType.LoggingForm {
            get { return LoggingForm; }
            set { LoggingForm = value as LoggingFormType; }
        }

        ILoggingOrganisationType ICommonObjectDefinitionType.LoggingOrganisation {
            get { return LoggingOrganisation; }
            set { LoggingOrganisation = value as LoggingOrganisationType; }
        }

        IContactInformationType ICommonObjectDefinitionType.ForestOwner {
            get { return ForestOwner; }
            set { ForestOwner = value as ContactInformationType; }
        }

        IContractNumberType ICommonObjectDefinitionType.ContractNumber {
            get { return ContractNumber; }
            set { ContractNumber = value as ContractNumberType; }
        }

        IContactInformationType ICommonObjectDefinitionType.AuditingOrganisation {
            get { return AuditingOrganisation; }
            set { AuditingOrganisation = value as ContactInformationType; }
        }

        IExtensionType IHasExtension.Extension {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }

        V4p0.IMultiPolygonType EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonObjectDefinitionType.BorderPolygon {
            get { return BorderPolygon; }
            set { BorderPolygon = value as MultiPolygonType; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ObjectUserID {
            get {
                return this.objectUserIDField;
            }
            set {
                this.objectUserIDField = value;
                this.RaisePropertyChanged("ObjectUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ObjectName {
            get {
                return this.objectNameField;
            }
            set {
                this.objectNameField = value;
                this.RaisePropertyChanged("ObjectName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ModificationDateType ObjectModificationDate {
            get {
                return this.objectModificationDateField;
            }
            set {
                this.objectModificationDateField = value;
                this.RaisePropertyChanged("ObjectModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ForestCertification", Order=3)]
        public ForestCertificationType[] ForestCertification {
            get {
                return this.forestCertificationField;
            }
            set {
                this.forestCertificationField = value;
                this.RaisePropertyChanged("ForestCertification");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LoggingFormType LoggingForm {
            get {
                return this.loggingFormField;
            }
            set {
                this.loggingFormField = value;
                this.RaisePropertyChanged("LoggingForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal ObjectArea {
            get {
                return this.objectAreaField;
            }
            set {
                this.objectAreaField = value;
                this.RaisePropertyChanged("ObjectArea");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectAreaSpecified {
            get {
                return this.objectAreaFieldSpecified;
            }
            set {
                this.objectAreaFieldSpecified = value;
                this.RaisePropertyChanged("ObjectAreaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LoggingOrganisationType LoggingOrganisation {
            get {
                return this.loggingOrganisationField;
            }
            set {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ContactInformationType ForestOwner {
            get {
                return this.forestOwnerField;
            }
            set {
                this.forestOwnerField = value;
                this.RaisePropertyChanged("ForestOwner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ContractNumberType ContractNumber {
            get {
                return this.contractNumberField;
            }
            set {
                this.contractNumberField = value;
                this.RaisePropertyChanged("ContractNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string RealEstateIDObject {
            get {
                return this.realEstateIDObjectField;
            }
            set {
                this.realEstateIDObjectField = value;
                this.RaisePropertyChanged("RealEstateIDObject");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ContactInformationType AuditingOrganisation {
            get {
                return this.auditingOrganisationField;
            }
            set {
                this.auditingOrganisationField = value;
                this.RaisePropertyChanged("AuditingOrganisation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public MultiPolygonType BorderPolygon {
            get {
                return this.borderPolygonField;
            }
            set {
                this.borderPolygonField = value;
                this.RaisePropertyChanged("BorderPolygon");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithCommonDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public abstract class CommonProductDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, System.ComponentModel.INotifyPropertyChanged {
        
        private string productNameField;
        
        private ModificationDateType modificationDateField;
        
        private InfoType productInfoField;
        
        private VersionType productVersionField;
        
        private ContactInformationType productBuyerField;
        
        private string productClassField;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ContactInformationType[] productDestinationField;
        
        private string productGroupNameField;
        
        private string stemTypeCodeField;
        
        private ExtensionType extensionField;
        
        private string productPresentationOrderField;
        
        private string productDescriptionField;

        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation {
            get { return LoggingOrganisation; }
            set { LoggingOrganisation = value as LoggingOrganisationType; }
        }

        IContactInformationType ICommonProductDefinitionType.ProductBuyer {
            get { return ProductBuyer; }
            set { ProductBuyer = value as ContactInformationType; }
        }

        IContactInformationType[] ICommonProductDefinitionType.ProductDestination {
            get { return ProductDestination as ContactInformationType[]; }
            set { ProductDestination = value as ContactInformationType[]; }
        }

        IModificationDateType IProductDefinitionItemType.ModificationDate {
            get { return ModificationDate; }
            set { ModificationDate = value as ModificationDateType; }
        }

        IExtensionType IHasExtension.Extension {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion.ProductVersion {
            get { return ProductVersion; }
            set { ProductVersion = value as VersionType; }
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo {
            get { return ProductInfo; }
            set { ProductInfo = value as InfoType; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InfoType ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VersionType ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ContactInformationType ProductBuyer {
            get {
                return this.productBuyerField;
            }
            set {
                this.productBuyerField = value;
                this.RaisePropertyChanged("ProductBuyer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ProductClass {
            get {
                return this.productClassField;
            }
            set {
                this.productClassField = value;
                this.RaisePropertyChanged("ProductClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LoggingOrganisationType LoggingOrganisation {
            get {
                return this.loggingOrganisationField;
            }
            set {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDestination", Order=7)]
        public ContactInformationType[] ProductDestination {
            get {
                return this.productDestinationField;
            }
            set {
                this.productDestinationField = value;
                this.RaisePropertyChanged("ProductDestination");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string StemTypeCode {
            get {
                return this.stemTypeCodeField;
            }
            set {
                this.stemTypeCodeField = value;
                this.RaisePropertyChanged("StemTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=11)]
        public string ProductPresentationOrder {
            get {
                return this.productPresentationOrderField;
            }
            set {
                this.productPresentationOrderField = value;
                this.RaisePropertyChanged("ProductPresentationOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ProductDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
                this.RaisePropertyChanged("ProductDescription");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithKeyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndBarkFunctionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDBHType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDBHAndKeyType))]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class CommonSpeciesGroupDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonSpeciesGroupDefinitionType, ICommonSpeciesGroupDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID, System.ComponentModel.INotifyPropertyChanged {
        
        private ModificationDateType speciesGroupModificationDateField;
        
        private string speciesGroupUserIDField;
        
        private string speciesGroupNameField;
        
        private InfoType speciesGroupInfoField;
        
        private VersionType speciesGroupVersionField;
        
        private StemTypeDefinitionType[] stemTypeDefinitionField;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ExtensionType extensionField;
        
        private string speciesGroupPresentationOrderField;

        IModificationDateType ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate {
            get { return SpeciesGroupModificationDate; }
            set { SpeciesGroupModificationDate = value as ModificationDateType; }
        }

        IStemTypeDefinitionType[] ICommonSpeciesGroupDefinitionType.StemTypeDefinition {
            get { return StemTypeDefinition; }
            set { StemTypeDefinition = value as StemTypeDefinitionType[]; }
        }

        ILoggingOrganisationType ICommonSpeciesGroupDefinitionType.LoggingOrganisation {
            get { return LoggingOrganisation; }
            set { LoggingOrganisation = value as LoggingOrganisationType; }
        }

        IExtensionType IHasExtension.Extension {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo.SpeciesGroupInfo {
            get { return SpeciesGroupInfo; }
            set { SpeciesGroupInfo = value as InfoType; }
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion.SpeciesGroupVersion {
            get { return SpeciesGroupVersion; }
            set { SpeciesGroupVersion = value as VersionType; }
        }

        public CommonSpeciesGroupDefinitionType() { }
        public CommonSpeciesGroupDefinitionType(EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType x) {
            SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
            SpeciesGroupName = x.SpeciesGroupName;
            SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo);
            SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion);
            StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            Extension = Transform.To(x.Extension);
            SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
        }
        public CommonSpeciesGroupDefinitionType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonSpeciesGroupDefinitionType x) {
            SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            SpeciesGroupUserID = x.SpeciesGroupUserID;
            SpeciesGroupName = x.SpeciesGroupName;
            SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo);
            SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion);
            StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            Extension = Transform.To(x.Extension);
            SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType SpeciesGroupModificationDate {
            get {
                return this.speciesGroupModificationDateField;
            }
            set {
                this.speciesGroupModificationDateField = value;
                this.RaisePropertyChanged("SpeciesGroupModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SpeciesGroupName {
            get {
                return this.speciesGroupNameField;
            }
            set {
                this.speciesGroupNameField = value;
                this.RaisePropertyChanged("SpeciesGroupName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public InfoType SpeciesGroupInfo {
            get {
                return this.speciesGroupInfoField;
            }
            set {
                this.speciesGroupInfoField = value;
                this.RaisePropertyChanged("SpeciesGroupInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VersionType SpeciesGroupVersion {
            get {
                return this.speciesGroupVersionField;
            }
            set {
                this.speciesGroupVersionField = value;
                this.RaisePropertyChanged("SpeciesGroupVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemTypeDefinition", Order=5)]
        public StemTypeDefinitionType[] StemTypeDefinition {
            get {
                return this.stemTypeDefinitionField;
            }
            set {
                this.stemTypeDefinitionField = value;
                this.RaisePropertyChanged("StemTypeDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LoggingOrganisationType LoggingOrganisation {
            get {
                return this.loggingOrganisationField;
            }
            set {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=8)]
        public string SpeciesGroupPresentationOrder {
            get {
                return this.speciesGroupPresentationOrderField;
            }
            set {
                this.speciesGroupPresentationOrderField = value;
                this.RaisePropertyChanged("SpeciesGroupPresentationOrder");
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
    public class ConsolidatedFunctionType : IConsolidatedFunctionType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal a0Field;
        
        private decimal b0Field;
        
        private decimal b1Field;
        
        private decimal c0Field;
        
        private decimal c1Field;
        
        private decimal d0Field;
        
        private decimal d1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal a0 {
            get {
                return this.a0Field;
            }
            set {
                this.a0Field = value;
                this.RaisePropertyChanged("a0");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal b0 {
            get {
                return this.b0Field;
            }
            set {
                this.b0Field = value;
                this.RaisePropertyChanged("b0");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal b1 {
            get {
                return this.b1Field;
            }
            set {
                this.b1Field = value;
                this.RaisePropertyChanged("b1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal c0 {
            get {
                return this.c0Field;
            }
            set {
                this.c0Field = value;
                this.RaisePropertyChanged("c0");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal c1 {
            get {
                return this.c1Field;
            }
            set {
                this.c1Field = value;
                this.RaisePropertyChanged("c1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal d0 {
            get {
                return this.d0Field;
            }
            set {
                this.d0Field = value;
                this.RaisePropertyChanged("d0");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal d1 {
            get {
                return this.d1Field;
            }
            set {
                this.d1Field = value;
                this.RaisePropertyChanged("d1");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private static ConsolidatedFunctionType _Empty = new ConsolidatedFunctionType();

        public static ConsolidatedFunctionType Empty() => _Empty;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MeasurerType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ContactInformationType : IContactInformationType, System.ComponentModel.INotifyPropertyChanged {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private AddressType addressField;
        
        private string phoneField;
        
        private string faxField;
        
        private string emailField;
        
        private string businessNameField;
        
        private string businessIDField;

        IAddressType IContactInformationType.Address {
            get { return Address; }
            set { Address = value as AddressType; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BusinessName {
            get {
                return this.businessNameField;
            }
            set {
                this.businessNameField = value;
                this.RaisePropertyChanged("BusinessName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string BusinessID {
            get {
                return this.businessIDField;
            }
            set {
                this.businessIDField = value;
                this.RaisePropertyChanged("BusinessID");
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
    public class ContractNumberType : IContractNumberType, System.ComponentModel.INotifyPropertyChanged {
        
        private string contractCategoryField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContractCategory {
            get {
                return this.contractCategoryField;
            }
            set {
                this.contractCategoryField = value;
                this.RaisePropertyChanged("ContractCategory");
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
}
