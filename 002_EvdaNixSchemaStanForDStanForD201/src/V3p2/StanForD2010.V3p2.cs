namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LocationDefinitionMachineType : CommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ILocationDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonLocationDefinitionType, ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonLocationDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasLocationUserID, ILocationDefinitionMachineType, IHasLocationKey, IHasObjectKey, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasLocationKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey {
        V3p0.IInfoType V3p0.ILocationDefinitionMachineType.LocationInfo { get => LocationInfo; set => LocationInfo = value as InfoType; }

        V3p0.IVersionType V3p0.ILocationDefinitionMachineType.LocationVersion { get => LocationVersion; set => LocationVersion = value as VersionType; }

        private string locationKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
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

        ICoordinatesType ICommonLocationDefinitionType.LocationCoordinates {
            get {
                return this.LocationCoordinates;
            }
            set {
                this.LocationCoordinates = value as CoordinatesType;
            }
        }
        
        V3p0.IInfoType StanForD2010.V3p0.IHasLocationInfo.LocationInfo {
            get {
                return this.LocationInfo;
            }
            set {
                this.LocationInfo = value as InfoType;
            }
        }
        
        V2p1.IUserIDType StanForD2010.V2p1.IHasLocationUserID.LocationUserID {
            get {
                return this.LocationUserID;
            }
            set {
                this.LocationUserID = value as UserIDType;
            }
        }
        
        V3p0.IVersionType StanForD2010.V3p0.IHasLocationVersion.LocationVersion {
            get {
                return this.LocationVersion;
            }
            set {
                this.LocationVersion = value as VersionType;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineForwardedProductionType : MachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase, IHasObjectDefinitionMachineType, IMachineForwardedProductionType {
        
        private SpeciesGroupDefinitionForwardedProductionType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private LocationDefinitionMachineType[] locationDefinitionField;
        
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        
        private LoadType[] loadField;
        
        private ForwardingStatusType[] forwardingStatusField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DataTableGroupForwardedProductionType[] userDefinedDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionForwardedProductionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineForwardedProductionType[] ProductDefinition {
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
        
        [System.Xml.Serialization.XmlElementAttribute("LocationDefinition", Order=3)]
        public LocationDefinitionMachineType[] LocationDefinition {
            get {
                return this.locationDefinitionField;
            }
            set {
                this.locationDefinitionField = value;
                this.RaisePropertyChanged("LocationDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=4)]
        public DeliveryDefinitionWithDetailsType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Load", Order=5)]
        public LoadType[] Load {
            get {
                return this.loadField;
            }
            set {
                this.loadField = value;
                this.RaisePropertyChanged("Load");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ForwardingStatus", Order=6)]
        public ForwardingStatusType[] ForwardingStatus {
            get {
                return this.forwardingStatusField;
            }
            set {
                this.forwardingStatusField = value;
                this.RaisePropertyChanged("ForwardingStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ScaleDefinition", Order=7)]
        public ScaleDefinitionType[] ScaleDefinition {
            get {
                return this.scaleDefinitionField;
            }
            set {
                this.scaleDefinitionField = value;
                this.RaisePropertyChanged("ScaleDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupForwardedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
        
        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition {
            get {
                return this.ObjectDefinition;
            }
            set {
                this.ObjectDefinition = value as ObjectDefinitionMachineType[];
            }
        }
        
        IProductDefinitionMachineForwardedProductionType[] IMachineForwardedProductionType.ProductDefinition {
            get {
                return this.ProductDefinition;
            }
            set {
                this.ProductDefinition = value as ProductDefinitionMachineForwardedProductionType[];
            }
        }
        
        ILocationDefinitionMachineType[] IMachineForwardedProductionType.LocationDefinition {
            get {
                return this.LocationDefinition;
            }
            set {
                this.LocationDefinition = value as LocationDefinitionMachineType[];
            }
        }
        
        IDeliveryDefinitionWithDetailsType[] IMachineForwardedProductionType.DeliveryDefinition {
            get {
                return this.DeliveryDefinition;
            }
            set {
                this.DeliveryDefinition = value as DeliveryDefinitionWithDetailsType[];
            }
        }
        
        ILoadType[] IMachineForwardedProductionType.Load {
            get {
                return this.Load;
            }
            set {
                this.Load = value as LoadType[];
            }
        }
        
        IForwardingStatusType[] IMachineForwardedProductionType.ForwardingStatus {
            get {
                return this.ForwardingStatus;
            }
            set {
                this.ForwardingStatus = value as ForwardingStatusType[];
            }
        }
        
        IScaleDefinitionType[] IMachineForwardedProductionType.ScaleDefinition {
            get {
                return this.ScaleDefinition;
            }
            set {
                this.ScaleDefinition = value as ScaleDefinitionType[];
            }
        }
        
        ISpeciesGroupDefinitionForwardedProductionType[] IMachineForwardedProductionType.SpeciesGroupDefinition {
            get {
                return this.SpeciesGroupDefinition;
            }
            set {
                this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionForwardedProductionType[];
            }
        }
        
        IDataTableGroupProductionType[] IMachineForwardedProductionType.UserDefinedData {
            get {
                return this.UserDefinedData;
            }
            set {
                this.UserDefinedData = value as DataTableGroupForwardedProductionType[];
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class PartialLoadType : object, System.ComponentModel.INotifyPropertyChanged, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IPartialLoadType, IPartialLoadType {
        
        private string partialLoadKeyField;
        
        private string deliveryKeyField;
        
        private string locationKeyField;
        
        private LoadNumberOfItemsType loadNumberOfItemsField;
        
        private LoadVolumeType[] loadVolumeField;
        
        private LoadGreenMassType loadGreenMassField;
        
        private CoordinatesType loadingCoordinatesField;
        
        private string scaleKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string PartialLoadKey {
            get {
                return this.partialLoadKeyField;
            }
            set {
                this.partialLoadKeyField = value;
                this.RaisePropertyChanged("PartialLoadKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LoadNumberOfItemsType LoadNumberOfItems {
            get {
                return this.loadNumberOfItemsField;
            }
            set {
                this.loadNumberOfItemsField = value;
                this.RaisePropertyChanged("LoadNumberOfItems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LoadVolume", Order=4)]
        public LoadVolumeType[] LoadVolume {
            get {
                return this.loadVolumeField;
            }
            set {
                this.loadVolumeField = value;
                this.RaisePropertyChanged("LoadVolume");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LoadGreenMassType LoadGreenMass {
            get {
                return this.loadGreenMassField;
            }
            set {
                this.loadGreenMassField = value;
                this.RaisePropertyChanged("LoadGreenMass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CoordinatesType LoadingCoordinates {
            get {
                return this.loadingCoordinatesField;
            }
            set {
                this.loadingCoordinatesField = value;
                this.RaisePropertyChanged("LoadingCoordinates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }

        ILoadGreenMassType IPartialLoadType.LoadGreenMass {
            get {
                return this.LoadGreenMass;
            }
            set {
                this.LoadGreenMass = value as LoadGreenMassType;
            }
        }
        
        ICoordinatesType StanForD2010.V2p1.IPartialLoadType.LoadingCoordinates {
            get {
                return this.LoadingCoordinates;
            }
            set {
                this.LoadingCoordinates = value as CoordinatesType;
            }
        }
        
        ILoadNumberOfItemsType IPartialLoadType.LoadNumberOfItems {
            get {
                return this.LoadNumberOfItems;
            }
            set {
                this.LoadNumberOfItems = value as LoadNumberOfItemsType;
            }
        }
        
        V2p1.ILoadVolumeType[] StanForD2010.V2p1.IPartialLoadType.LoadVolume {
            get {
                return this.LoadVolume;
            }
            set {
                this.LoadVolume = value as LoadVolumeType[];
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
    public class ProductDefinitionMachineForwardedProductionType : object, System.ComponentModel.INotifyPropertyChanged, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKey, IHasProductKey, IProductDefinitionMachineForwardedProductionType, IProductDefinitionType {
        
        private string productKeyField;
        
        private object itemField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineForwardedProductionType), Order=1)]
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

        IProductDefinitionMachineForwardedProductionItemType IProductDefinitionMachineForwardedProductionType.Item {
            get {
                return this.Item as EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineForwardedProductionItemType;
            }
            set {
                this.Item = value;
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
    public class SpeciesGroupDefinitionForwardedProductionType : CommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionForwardedProductionType, ISpeciesGroupDefinitionForwardedProductionType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey {
        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

        private string speciesGroupKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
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
        
        ILoggingOrganisationType ICommonSpeciesGroupDefinitionType.LoggingOrganisation {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
            }
        }
        
        StanForD2010.V3p0.IInfoType StanForD2010.V3p0.IHasSpeciesGroupInfo.SpeciesGroupInfo {
            get {
                return this.SpeciesGroupInfo;
            }
            set {
                this.SpeciesGroupInfo = value as InfoType;
            }
        }
        
        IModificationDateType ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate {
            get {
                return this.SpeciesGroupModificationDate;
            }
            set {
                this.SpeciesGroupModificationDate = value as ModificationDateType;
            }
        }
        
        StanForD2010.V2p1.IUserIDType StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
            }
        }
        
        StanForD2010.V3p0.IVersionType StanForD2010.V3p0.IHasSpeciesGroupVersion.SpeciesGroupVersion {
            get {
                return this.SpeciesGroupVersion;
            }
            set {
                this.SpeciesGroupVersion = value as VersionType;
            }
        }
        
        IStemTypeDefinitionType[] ICommonSpeciesGroupDefinitionType.StemTypeDefinition {
            get {
                return this.StemTypeDefinition;
            }
            set {
                this.StemTypeDefinition = value as StemTypeDefinitionType[];
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionForwardingDeliveryInstructionType : CommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType, IClassifiedProductDefinitionForwardingDeliveryInstructionType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
        
        private UserIDType speciesGroupUserIDField;
        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ProductCreationDate {
            get {
                return this.productCreationDateField;
            }
            set {
                this.productCreationDateField = value;
                this.RaisePropertyChanged("ProductCreationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductCreationDateSpecified {
            get {
                return this.productCreationDateFieldSpecified;
            }
            set {
                this.productCreationDateFieldSpecified = value;
                this.RaisePropertyChanged("ProductCreationDateSpecified");
            }
        }

        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
            }
        }
        
        IContactInformationType ICommonProductDefinitionType.ProductBuyer {
            get {
                return this.ProductBuyer;
            }
            set {
                this.ProductBuyer = value as ContactInformationType;
            }
        }
        
        IContactInformationType[] ICommonProductDefinitionType.ProductDestination {
            get {
                return this.ProductDestination;
            }
            set {
                this.ProductDestination = value as ContactInformationType[];
            }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo {
            get {
                return this.ProductInfo;
            }
            set {
                this.ProductInfo = value as InfoType;
            }
        }
        
        StanForD2010.V3p0.IVersionType StanForD2010.V3p0.IHasProductVersion.ProductVersion {
            get {
                return this.ProductVersion;
            }
            set {
                this.ProductVersion = value as VersionType;
            }
        }
        
        IModificationDateType IProductDefinitionItemType.ModificationDate {
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = value as ModificationDateType;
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

        StanForD2010.V2p1.IUserIDType StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionForwardingDeliveryInstructionType : CommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType, IDeliveryDefinitionForwardingDeliveryInstructionType, ICommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserIDs, IHasProductUserIDs {
        V3p0.IInfoType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryInfo { get => DeliveryInfo; set => DeliveryInfo = value as InfoType; }

        V3p0.IVersionType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryVersion { get => DeliveryVersion; set => DeliveryVersion = value as VersionType; }

        private UserIDType[] productUserIDField;

        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUserIDType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserIDs.ProductUserID {
            get {
                return this.ProductUserID;
            }
            set {
                this.ProductUserID = value as UserIDType[];
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=0)]
        public UserIDType[] ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductDefinitionForwardingDeliveryInstructionType : object, System.ComponentModel.INotifyPropertyChanged, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionForwardingDeliveryInstructionType, IProductDefinitionForwardingDeliveryInstructionType, IHasProductUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID {
        private UserIDType productUserIDField;
        
        private ClassifiedProductDefinitionForwardingDeliveryInstructionType itemField;
        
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
        public ClassifiedProductDefinitionForwardingDeliveryInstructionType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        IClassifiedProductDefinitionForwardingDeliveryInstructionType IProductDefinitionForwardingDeliveryInstructionType.Item {
            get {
                return this.Item;
            }
            set {
                this.Item = value as ClassifiedProductDefinitionForwardingDeliveryInstructionType;
            }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID.ProductUserID {
            get {
                return this.ProductUserID;
            }
            set {
                this.ProductUserID = value as UserIDType;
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
    public class LocationDefinitionType : CommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ILocationDefinitionType, ILocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonLocationDefinitionType, ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonLocationDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasLocationUserID {
        V3p0.IInfoType V3p0.ILocationDefinitionType.LocationInfo { get => LocationInfo; set => LocationInfo = value as InfoType; }

        V3p0.IVersionType V3p0.ILocationDefinitionType.LocationVersion { get => LocationVersion; set => LocationVersion = value as VersionType; }

        private ModificationDateType modificationDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }

        IModificationDateType ILocationDefinitionType.ModificationDate {
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = value as ModificationDateType;
            }
        }
    }
}
