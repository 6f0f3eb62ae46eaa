#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeliveryDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeliveryDefinitionForwardingDeliveryInstructionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CommonDeliveryDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionType, Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase, IHasExtension {
        
        private UserIDType deliveryUserIDField;
        
        private string deliveryNameField;
        
        private ModificationDateType modificationDateField;
        
        private InfoType deliveryInfoField;
        
        private VersionType deliveryVersionField;
        
        private string deliveryDestinationField;
        
        private DensityType[] densityField;
        
        private string deliveryPresentationOrderField;
        
        private ExtensionType extensionField;
        
        private string deliveryDescriptionField;

        IModificationDateType ICommonDeliveryDefinitionType.ModificationDate
        {
            get { return this.ModificationDate; }
            set { this.ModificationDate = value as ModificationDateType; }
        }

        V2p1.IUserIDType Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase.DeliveryUserID
        {
            get { return this.DeliveryUserID; }
            set { this.DeliveryUserID = value as UserIDType; }
        }

        V2p1.IDensityType[] Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase.Density
        {
            get { return this.Density; }
            set { this.Density = value as DensityType[]; }
        }

        V3p0.IInfoType Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase.DeliveryInfo
        {
            get { return this.DeliveryInfo; }
            set { this.DeliveryInfo = value as InfoType; }
        }

        V3p0.IVersionType Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase.DeliveryVersion
        {
            get { return this.DeliveryVersion; }
            set { this.DeliveryVersion = value as VersionType; }
        }

        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType DeliveryUserID {
            get {
                return this.deliveryUserIDField;
            }
            set {
                this.deliveryUserIDField = value;
                this.RaisePropertyChanged("DeliveryUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DeliveryName {
            get {
                return this.deliveryNameField;
            }
            set {
                this.deliveryNameField = value;
                this.RaisePropertyChanged("DeliveryName");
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
        public InfoType DeliveryInfo {
            get {
                return this.deliveryInfoField;
            }
            set {
                this.deliveryInfoField = value;
                this.RaisePropertyChanged("DeliveryInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VersionType DeliveryVersion {
            get {
                return this.deliveryVersionField;
            }
            set {
                this.deliveryVersionField = value;
                this.RaisePropertyChanged("DeliveryVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DeliveryDestination {
            get {
                return this.deliveryDestinationField;
            }
            set {
                this.deliveryDestinationField = value;
                this.RaisePropertyChanged("DeliveryDestination");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Density", Order=6)]
        public DensityType[] Density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
                this.RaisePropertyChanged("Density");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string DeliveryPresentationOrder {
            get {
                return this.deliveryPresentationOrderField;
            }
            set {
                this.deliveryPresentationOrderField = value;
                this.RaisePropertyChanged("DeliveryPresentationOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string DeliveryDescription {
            get {
                return this.deliveryDescriptionField;
            }
            set {
                this.deliveryDescriptionField = value;
                this.RaisePropertyChanged("DeliveryDescription");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionForwardingObjectInstructionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CommonObjectDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionType, ICommonObjectDefinitionType, Schema.StanForD.StanForD2010.V2p1.ICommonObjectDefinitionBase, Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject {
        
        private UserIDType objectUserIDField;
        
        private string objectNameField;
        
        private ModificationDateType objectModificationDateField;
        
        private ForestCertificationType[] forestCertificationField;
        
        private LoggingFormType loggingFormField;
        
        private decimal objectAreaField;
        
        private bool objectAreaFieldSpecified;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ContactInformationType forestOwnerField;
        
        private ContractNumberType contractNumberField;
        
        private RealEstateIDObjectType realEstateIDObjectField;
        
        private ContactInformationType auditingOrganisationField;
        
        private ExtensionType extensionField;

        IModificationDateType Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase.ObjectModificationDate
        {
            get { return this.ObjectModificationDate; }
            set { this.ObjectModificationDate = value as ModificationDateType; }
        }

        V2p1.IUserIDType Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID.ObjectUserID
        {
            get { return this.ObjectUserID; }
            set { this.ObjectUserID = value as UserIDType; }
        }

        IForestCertificationType[] ICommonObjectDefinitionType.ForestCertification
        {
            get { return Transform.To(this.ForestCertification); }
            set { this.ForestCertification = Transform.To(value); }
        }

        ILoggingFormType ICommonObjectDefinitionType.LoggingForm
        {
            get { return this.LoggingForm; }
            set { this.LoggingForm = value as LoggingFormType; }
        }

        ILoggingOrganisationType ICommonObjectDefinitionType.LoggingOrganisation
        {
            get { return this.LoggingOrganisation; }
            set { this.LoggingOrganisation = value as LoggingOrganisationType; }
        }

        IContactInformationType ICommonObjectDefinitionType.ForestOwner
        {
            get { return this.ForestOwner; }
            set { this.ForestOwner = value as ContactInformationType; }
        }

        IContractNumberType ICommonObjectDefinitionType.ContractNumber
        {
            get { return this.ContractNumber; }
            set { this.ContractNumber = value as ContractNumberType; }
        }

        V2p1.IRealEstateIDObjectType Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject.RealEstateIDObject
        {
            get { return this.RealEstateIDObject; }
            set { this.RealEstateIDObject = value as RealEstateIDObjectType; }
        }

        IContactInformationType ICommonObjectDefinitionType.AuditingOrganisation
        {
            get { return this.AuditingOrganisation; }
            set { this.AuditingOrganisation = value as ContactInformationType; }
        }

        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ObjectUserID {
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
        public RealEstateIDObjectType RealEstateIDObject {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionForwardingDeliveryInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithCommonDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public abstract class CommonProductDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion {
        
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

        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation
        {
            get { return this.LoggingOrganisation; }
            set { this.LoggingOrganisation = value as LoggingOrganisationType; }
        }

        IContactInformationType ICommonProductDefinitionType.ProductBuyer
        {
            get { return this.ProductBuyer; }
            set { this.ProductBuyer = value as ContactInformationType; }
        }

        IContactInformationType[] ICommonProductDefinitionType.ProductDestination
        {
            get { return this.ProductDestination; }
            set { this.ProductDestination = value as ContactInformationType[]; }
        }

        IModificationDateType IProductDefinitionItemType.ModificationDate
        {
            get { return this.ModificationDate; }
            set { this.ModificationDate = value as ModificationDateType; }
        }

        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }

        V3p0.IVersionType Schema.StanForD.StanForD2010.V3p0.IHasProductVersion.ProductVersion
        {
            get { return this.ProductVersion; }
            set { this.ProductVersion = value as VersionType; }
        }

        V3p0.IInfoType Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo
        {
            get { return this.ProductInfo; }
            set { this.ProductInfo = value as InfoType; }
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndKeyType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CommonSpeciesGroupDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, ICommonSpeciesGroupDefinitionType, Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion {
        V3p0.IInfoType V3p0.ICommonSpeciesGroupDefinitionType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

        StanForD2010.IUserIDType V3p0.ICommonSpeciesGroupDefinitionType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        V3p0.IVersionType V3p0.ICommonSpeciesGroupDefinitionType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

        
        private ModificationDateType speciesGroupModificationDateField;
        
        private UserIDType speciesGroupUserIDField;
        
        private string speciesGroupNameField;
        
        private InfoType speciesGroupInfoField;
        
        private VersionType speciesGroupVersionField;
        
        private StemTypeDefinitionType[] stemTypeDefinitionField;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ExtensionType extensionField;
        
        private string speciesGroupPresentationOrderField;

        IModificationDateType ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate
        {
            get { return this.SpeciesGroupModificationDate; }
            set { this.SpeciesGroupModificationDate = value as ModificationDateType; }
        }

        IStemTypeDefinitionType[] ICommonSpeciesGroupDefinitionType.StemTypeDefinition
        {
            get { return this.StemTypeDefinition; }
            set { this.StemTypeDefinition = value as StemTypeDefinitionType[]; }
        }

        ILoggingOrganisationType ICommonSpeciesGroupDefinitionType.LoggingOrganisation
        {
            get { return this.LoggingOrganisation; }
            set { this.LoggingOrganisation = value as LoggingOrganisationType; }
        }

        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }

        V3p0.IInfoType Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo.SpeciesGroupInfo
        {
            get { return this.SpeciesGroupInfo; }
            set { this.SpeciesGroupInfo = value as InfoType; }
        }

        V3p0.IVersionType Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion.SpeciesGroupVersion
        {
            get { return this.SpeciesGroupVersion; }
            set { this.SpeciesGroupVersion = value as VersionType; }
        }

        V2p1.IUserIDType Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get { return this.SpeciesGroupUserID; }
            set { this.SpeciesGroupUserID = value as UserIDType; }
        }

        public CommonSpeciesGroupDefinitionType()
        {
        }

        public CommonSpeciesGroupDefinitionType(global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionType x)
        {
            this.SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            this.SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false);
            this.SpeciesGroupName = x.SpeciesGroupName;
            this.SpeciesGroupInfo = Transform.To<InfoType>(x.SpeciesGroupInfo);
            this.SpeciesGroupVersion = Transform.To<VersionType>(x.SpeciesGroupVersion);
            this.StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            this.LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            this.Extension = Transform.To(x.Extension);
        }

        public CommonSpeciesGroupDefinitionType(global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType x)
        {
            this.SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            this.SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false);
            this.SpeciesGroupName = x.SpeciesGroupName;
            this.SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo);
            this.SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion);
            this.StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            this.LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            this.Extension = Transform.To(x.Extension);
            this.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
        }

        public CommonSpeciesGroupDefinitionType(global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonSpeciesGroupDefinitionType x) {
            this.SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            this.SpeciesGroupUserID = Transform.To<UserIDType>(x.SpeciesGroupUserID);
            this.SpeciesGroupName = x.SpeciesGroupName;
            this.SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo);
            this.SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion);
            this.StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            this.LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            this.Extension = Transform.To(x.Extension);
            this.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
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
        public UserIDType SpeciesGroupUserID {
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
}

#pragma warning restore 1591
