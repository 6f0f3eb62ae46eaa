namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LocationDefinitionMachineType : StanForD.StanForD2010.V3p1.CommonLocationDefinitionType, StanForD.StanForD2010.V3p0.ILocationDefinitionMachineType, StanForD.StanForD2010.V3p0.ICommonLocationDefinitionType, ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, StanForD.StanForD2010.V3p0.ICommonLocationDefinitionBase, StanForD.StanForD2010.V3p0.IHasLocationInfo, StanForD.StanForD2010.V3p0.IHasLocationVersion, StanForD.StanForD2010.V2p1.IHasLocationUserID, ILocationDefinitionMachineType, IHasLocationKey, IHasObjectKey, IHasSubObjectKey, StanForD.StanForD2010.V2p1.IHasSubObjectKey, StanForD.StanForD2010.V2p1.IHasLocationKey, StanForD.StanForD2010.V2p1.IHasObjectKey {
        V3p0.IInfoType V3p0.ILocationDefinitionMachineType.LocationInfo { get => LocationInfo; set => LocationInfo = value as InfoType; }

        V3p0.IVersionType V3p0.ILocationDefinitionMachineType.LocationVersion { get => LocationVersion; set => LocationVersion = value as VersionType; }

        private string locationKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;

        ICoordinatesType ICommonLocationDefinitionType.LocationCoordinates {
            get {
                return this.LocationCoordinates;
            }
            set {
                this.LocationCoordinates = value as CoordinatesType;
            }
        }

        V3p0.IInfoType V3p0.IHasLocationInfo.LocationInfo {
            get {
                return this.LocationInfo;
            }
            set {
                this.LocationInfo = value as InfoType;
            }
        }

        V2p1.IUserIDType V2p1.IHasLocationUserID.LocationUserID {
            get {
                return this.LocationUserID;
            }
            set {
                this.LocationUserID = value as UserIDType;
            }
        }

        V3p0.IVersionType V3p0.IHasLocationVersion.LocationVersion {
            get {
                return this.LocationVersion;
            }
            set {
                this.LocationVersion = value as VersionType;
            }
        }
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineForwardedProductionType : StanForD.StanForD2010.V3p1.MachineType, StanForD.StanForD2010.V3p0.IMachineForwardedProductionType, StanForD.StanForD2010.V3p0.IMachineType, StanForD.StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, StanForD.StanForD2010.V2p1.IHasMachineUserID, StanForD.StanForD2010.V3p0.IMachineBase, IHasObjectDefinitionMachineType, IMachineForwardedProductionType {
        
        private SpeciesGroupDefinitionForwardedProductionType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private LocationDefinitionMachineType[] locationDefinitionField;
        
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        
        private LoadType[] loadField;
        
        private ForwardingStatusType[] forwardingStatusField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DataTableGroupForwardedProductionType[] userDefinedDataField;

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

        StanForD2010.IDeliveryDefinitionWithDetailsType[] IMachineForwardedProductionType.DeliveryDefinition {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class PartialLoadType : System.ComponentModel.INotifyPropertyChanged, StanForD.StanForD2010.V2p1.IPartialLoadType, IPartialLoadType {
        
        private string partialLoadKeyField;
        
        private string deliveryKeyField;
        
        private string locationKeyField;
        
        private LoadNumberOfItemsType loadNumberOfItemsField;
        
        private LoadVolumeType[] loadVolumeField;
        
        private LoadGreenMassType loadGreenMassField;
        
        private CoordinatesType loadingCoordinatesField;
        
        private string scaleKeyField;

        ILoadGreenMassType IPartialLoadType.LoadGreenMass {
            get {
                return this.LoadGreenMass;
            }
            set {
                this.LoadGreenMass = value as LoadGreenMassType;
            }
        }

        ICoordinatesType StanForD.StanForD2010.V2p1.IPartialLoadType.LoadingCoordinates {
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

        V2p1.ILoadVolumeType[] StanForD.StanForD2010.V2p1.IPartialLoadType.LoadVolume {
            get {
                return this.LoadVolume;
            }
            set {
                this.LoadVolume = value as LoadVolumeType[];
            }
        }
        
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
    public class ProductDefinitionMachineForwardedProductionType : System.ComponentModel.INotifyPropertyChanged, StanForD.StanForD2010.V2p1.IProductDefinitionMachineForwardedProductionType, StanForD.StanForD2010.V2p1.IHasProductKey, IHasProductKey, IProductDefinitionMachineForwardedProductionType, IProductDefinitionType {
        
        private string productKeyField;
        
        private object itemField;

        IProductDefinitionMachineForwardedProductionItemType IProductDefinitionMachineForwardedProductionType.Item {
            get {
                return this.Item as V3p0.IProductDefinitionMachineForwardedProductionItemType;
            }
            set {
                this.Item = value;
            }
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
    public class SpeciesGroupDefinitionForwardedProductionType : StanForD.StanForD2010.V3p1.CommonSpeciesGroupDefinitionType, StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionForwardedProductionType, ISpeciesGroupDefinitionForwardedProductionType, StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, IHasSpeciesGroupKey, StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey {
        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

        private string speciesGroupKeyField;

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

        V3p0.IInfoType V3p0.IHasSpeciesGroupInfo.SpeciesGroupInfo {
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

        V2p1.IUserIDType V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
            }
        }

        V3p0.IVersionType V3p0.IHasSpeciesGroupVersion.SpeciesGroupVersion {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionForwardingDeliveryInstructionType : StanForD.StanForD2010.V3p1.CommonProductDefinitionType, IClassifiedProductDefinitionForwardingDeliveryInstructionType, StanForD.StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType, StanForD.StanForD2010.ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionType, StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, StanForD.StanForD2010.V3p0.IProductDefinitionItemType, StanForD.StanForD2010.V3p0.IHasProductInfo, StanForD.StanForD2010.V3p0.IHasProductVersion, StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
        
        private UserIDType speciesGroupUserIDField;
        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;

        ILoggingOrganisationType StanForD.StanForD2010.ICommonProductDefinitionType.LoggingOrganisation {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
            }
        }

        IContactInformationType StanForD.StanForD2010.ICommonProductDefinitionType.ProductBuyer {
            get {
                return this.ProductBuyer;
            }
            set {
                this.ProductBuyer = value as ContactInformationType;
            }
        }

        IContactInformationType[] StanForD.StanForD2010.ICommonProductDefinitionType.ProductDestination {
            get {
                return this.ProductDestination;
            }
            set {
                this.ProductDestination = value as ContactInformationType[];
            }
        }

        V3p0.IInfoType V3p0.IHasProductInfo.ProductInfo {
            get {
                return this.ProductInfo;
            }
            set {
                this.ProductInfo = value as InfoType;
            }
        }

        V3p0.IVersionType V3p0.IHasProductVersion.ProductVersion {
            get {
                return this.ProductVersion;
            }
            set {
                this.ProductVersion = value as VersionType;
            }
        }

        IModificationDateType StanForD2010.IProductDefinitionItemType.ModificationDate {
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

        V2p1.IUserIDType V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
            }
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionForwardingDeliveryInstructionType : StanForD.StanForD2010.V3p1.CommonDeliveryDefinitionType, StanForD.StanForD2010.V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType, IDeliveryDefinitionForwardingDeliveryInstructionType, ICommonDeliveryDefinitionType, StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionType, StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase, StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase, IHasExtension, StanForD.StanForD2010.V2p1.IHasProductUserIDs, IHasProductUserIDs {
        V3p0.IInfoType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryInfo { get => DeliveryInfo; set => DeliveryInfo = value as InfoType; }

        V3p0.IVersionType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryVersion { get => DeliveryVersion; set => DeliveryVersion = value as VersionType; }

        private UserIDType[] productUserIDField;

        V2p1.IUserIDType[] V2p1.IHasProductUserIDs.ProductUserID {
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
    public class ProductDefinitionForwardingDeliveryInstructionType : System.ComponentModel.INotifyPropertyChanged, StanForD.StanForD2010.V2p1.IProductDefinitionForwardingDeliveryInstructionType, IProductDefinitionForwardingDeliveryInstructionType, IHasProductUserID, StanForD.StanForD2010.V2p1.IHasProductUserID {
        
        private UserIDType productUserIDField;
        
        private ClassifiedProductDefinitionForwardingDeliveryInstructionType itemField;

        StanForD.StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType IProductDefinitionForwardingDeliveryInstructionType.Item {
            get {
                return this.Item;
            }
            set {
                this.Item = value as ClassifiedProductDefinitionForwardingDeliveryInstructionType;
            }
        }

        V2p1.IUserIDType V2p1.IHasProductUserID.ProductUserID {
            get {
                return this.ProductUserID;
            }
            set {
                this.ProductUserID = value as UserIDType;
            }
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
        public ClassifiedProductDefinitionForwardingDeliveryInstructionType Item {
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
    public class LocationDefinitionType : StanForD.StanForD2010.V3p1.CommonLocationDefinitionType, StanForD.StanForD2010.V3p0.ILocationDefinitionType, ILocationDefinitionType, StanForD.StanForD2010.V3p0.ICommonLocationDefinitionType, ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, StanForD.StanForD2010.V3p0.ICommonLocationDefinitionBase, StanForD.StanForD2010.V3p0.IHasLocationInfo, StanForD.StanForD2010.V3p0.IHasLocationVersion, StanForD.StanForD2010.V2p1.IHasLocationUserID {
        V3p0.IInfoType V3p0.ILocationDefinitionType.LocationInfo { get => LocationInfo; set => LocationInfo = value as InfoType; }

        V3p0.IVersionType V3p0.ILocationDefinitionType.LocationVersion { get => LocationVersion; set => LocationVersion = value as VersionType; }

        private ModificationDateType modificationDateField;

        IModificationDateType ILocationDefinitionType.ModificationDate {
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = value as ModificationDateType;
            }
        }
        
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
    }
}
