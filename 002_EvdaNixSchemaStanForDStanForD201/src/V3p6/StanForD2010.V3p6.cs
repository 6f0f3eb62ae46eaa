namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoadType : StanForD2010.V2p1.ILoadType, ILoadType, IHasExtension, IHasOperatorKey, StanForD2010.V2p1.IHasOperatorKey, System.ComponentModel.INotifyPropertyChanged {
        
        private string loadKeyField;
        
        private string operatorKeyField;
        
        private string loadNumberField;
        
        private string distanceFromLastUnloadingField;
        
        private System.DateTime unloadingTimeField;
        
        private PartialLoadType[] partialLoadField;
        
        private ExtensionType extensionField;
        
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        
        IPartialLoadType[] ILoadType.PartialLoad {
            get => PartialLoad;
            set => PartialLoad = value as PartialLoadType[];
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string LoadKey {
            get {
                return this.loadKeyField;
            }
            set {
                this.loadKeyField = value;
                this.RaisePropertyChanged("LoadKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string LoadNumber {
            get {
                return this.loadNumberField;
            }
            set {
                this.loadNumberField = value;
                this.RaisePropertyChanged("LoadNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string DistanceFromLastUnloading {
            get {
                return this.distanceFromLastUnloadingField;
            }
            set {
                this.distanceFromLastUnloadingField = value;
                this.RaisePropertyChanged("DistanceFromLastUnloading");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime UnloadingTime {
            get {
                return this.unloadingTimeField;
            }
            set {
                this.unloadingTimeField = value;
                this.RaisePropertyChanged("UnloadingTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PartialLoad", Order=5)]
        public PartialLoadType[] PartialLoad {
            get {
                return this.partialLoadField;
            }
            set {
                this.partialLoadField = value;
                this.RaisePropertyChanged("PartialLoad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
    public class LoadVolumeType : ILoadVolumeType, System.ComponentModel.INotifyPropertyChanged, V2p1.ILoadVolumeType {
        
        private LoadVolumeCategoryType loadVolumeCategoryField;
        
        private decimal valueField;
        
        ILoadVolumeCategoryType ILoadVolumeType.loadVolumeCategory {
            get => Transform.To(loadVolumeCategory);
            set => loadVolumeCategory = Transform.To(value);
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LoadVolumeCategoryType loadVolumeCategory {
            get {
                return this.loadVolumeCategoryField;
            }
            set {
                this.loadVolumeCategoryField = value;
                this.RaisePropertyChanged("loadVolumeCategory");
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
    public class LocationDefinitionMachineType : CommonLocationDefinitionType, StanForD2010.V3p0.ILocationDefinitionMachineType, StanForD2010.V3p0.ICommonLocationDefinitionType, ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, StanForD2010.V3p0.ICommonLocationDefinitionBase, StanForD2010.V3p0.IHasLocationInfo, StanForD2010.V3p0.IHasLocationVersion, StanForD2010.V2p1.IHasLocationUserID, ILocationDefinitionMachineType, IHasLocationKey, IHasObjectKey, IHasSubObjectKey, StanForD2010.V2p1.IHasLocationKey, StanForD2010.V2p1.IHasObjectKey, StanForD2010.V2p1.IHasSubObjectKey {
        V3p0.IInfoType V3p0.ILocationDefinitionMachineType.LocationInfo {
            get => LocationInfo;
            set => LocationInfo = value as InfoType;
        }

        V3p0.IVersionType V3p0.ILocationDefinitionMachineType.LocationVersion {
            get => LocationVersion;
            set => LocationVersion = value as VersionType;
        }
        
        private string locationKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        ICoordinatesType ICommonLocationDefinitionType.LocationCoordinates {
            get => LocationCoordinates;
            set => LocationCoordinates = value as CoordinatesType;
        }
        
        StanForD2010.V3p0.IInfoType StanForD2010.V3p0.IHasLocationInfo.LocationInfo {
            get => LocationInfo;
            set => LocationInfo = value as InfoType;
        }
        
        StanForD2010.V2p1.IUserIDType StanForD2010.V2p1.IHasLocationUserID.LocationUserID {
            get => LocationUserID;
            set => LocationUserID = value as UserIDType;
        }
        
        StanForD2010.V3p0.IVersionType StanForD2010.V3p0.IHasLocationVersion.LocationVersion {
            get => LocationVersion;
            set => LocationVersion = value as VersionType;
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
    public class MachineForwardedProductionType : MachineType, StanForD2010.V3p4.IMachineForwardedProductionType, StanForD2010.V3p4.IMachineType, StanForD2010.V3p0.IMachineType, StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, StanForD2010.V2p1.IHasMachineUserID, StanForD2010.V3p0.IMachineBase, StanForD2010.V3p4.IMachineBase, IHasObjectDefinitionMachineType, IMachineForwardedProductionType {
        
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
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionMachineType[];
        }
        
        IProductDefinitionMachineForwardedProductionType[] IMachineForwardedProductionType.ProductDefinition {
            get => ProductDefinition;
            set => ProductDefinition = value as ProductDefinitionMachineForwardedProductionType[];
        }
        
        ILocationDefinitionMachineType[] IMachineForwardedProductionType.LocationDefinition {
            get => LocationDefinition;
            set => LocationDefinition = value as LocationDefinitionMachineType[];
        }
        
        IDeliveryDefinitionWithDetailsType[] IMachineForwardedProductionType.DeliveryDefinition {
            get => DeliveryDefinition;
            set => DeliveryDefinition = value as DeliveryDefinitionWithDetailsType[];
        }
        
        ILoadType[] IMachineForwardedProductionType.Load {
            get => Load;
            set => Load = value as LoadType[];
        }
        
        IForwardingStatusType[] IMachineForwardedProductionType.ForwardingStatus {
            get => ForwardingStatus;
            set => ForwardingStatus = value as ForwardingStatusType[];
        }
        
        IScaleDefinitionType[] IMachineForwardedProductionType.ScaleDefinition {
            get => ScaleDefinition;
            set => ScaleDefinition = value as ScaleDefinitionType[];
        }
        
        ISpeciesGroupDefinitionForwardedProductionType[] IMachineForwardedProductionType.SpeciesGroupDefinition {
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionForwardedProductionType[];
        }
        
        IDataTableGroupProductionType[] IMachineForwardedProductionType.UserDefinedData {
            get => UserDefinedData;
            set => UserDefinedData = value as DataTableGroupForwardedProductionType[];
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
    public class PartialLoadType : StanForD2010.V2p1.IPartialLoadType, IPartialLoadType, System.ComponentModel.INotifyPropertyChanged {
        
        private string partialLoadKeyField;
        
        private string deliveryKeyField;
        
        private string locationKeyField;
        
        private LoadNumberOfItemsType loadNumberOfItemsField;
        
        private LoadVolumeType[] loadVolumeField;
        
        private LoadGreenMassType loadGreenMassField;
        
        private CoordinatesType loadingCoordinatesField;
        
        private string scaleKeyField;
        
        private string subObjectKeyField;
        
        ILoadGreenMassType IPartialLoadType.LoadGreenMass {
            get => LoadGreenMass;
            set => LoadGreenMass = value as LoadGreenMassType;
        }
        
        ICoordinatesType StanForD2010.V2p1.IPartialLoadType.LoadingCoordinates {
            get => LoadingCoordinates;
            set => LoadingCoordinates = value as CoordinatesType;
        }
        
        ILoadNumberOfItemsType IPartialLoadType.LoadNumberOfItems {
            get => LoadNumberOfItems;
            set => LoadNumberOfItems = value as LoadNumberOfItemsType;
        }
        
        StanForD2010.V2p1.ILoadVolumeType[] StanForD2010.V2p1.IPartialLoadType.LoadVolume {
            get => LoadVolume;
            set => LoadVolume = value as LoadVolumeType[];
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=8)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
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
    public class ProductDefinitionMachineForwardedProductionType : StanForD2010.V2p1.IProductDefinitionMachineForwardedProductionType, StanForD2010.V2p1.IHasProductKey, IHasProductKey, IProductDefinitionMachineForwardedProductionType, IProductDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string productKeyField;
        
        private object itemField;
        
        IProductDefinitionMachineForwardedProductionItemType IProductDefinitionMachineForwardedProductionType.Item {
            get => Item as StanForD2010.V3p0.IProductDefinitionMachineForwardedProductionItemType;
            set => Item = value;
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
    public class SpeciesGroupDefinitionForwardedProductionType : CommonSpeciesGroupDefinitionType, StanForD2010.V3p0.ISpeciesGroupDefinitionForwardedProductionType, ISpeciesGroupDefinitionForwardedProductionType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, IHasSpeciesGroupKey, StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, StanForD2010.V3p0.IHasSpeciesGroupInfo, StanForD2010.V3p0.IHasSpeciesGroupVersion, StanForD2010.V2p1.ISpeciesGroupDefinitionBase, StanForD2010.V2p1.IHasSpeciesGroupUserID, StanForD2010.V2p1.IHasSpeciesGroupKey {
        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupVersion {
            get => SpeciesGroupVersion;
            set => SpeciesGroupVersion = value as VersionType;
        }

        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupInfo {
            get => SpeciesGroupInfo;
            set => SpeciesGroupInfo = value as InfoType;
        }
        
        private string speciesGroupKeyField;
        
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        
        ILoggingOrganisationType ICommonSpeciesGroupDefinitionType.LoggingOrganisation {
            get => LoggingOrganisation;
            set => LoggingOrganisation = value as LoggingOrganisationType;
        }
        
        StanForD2010.V3p0.IInfoType StanForD2010.V3p0.IHasSpeciesGroupInfo.SpeciesGroupInfo {
            get => SpeciesGroupInfo;
            set => SpeciesGroupInfo = value as InfoType;
        }
        
        IModificationDateType ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate {
            get => SpeciesGroupModificationDate;
            set => SpeciesGroupModificationDate = value as ModificationDateType;
        }
        
        StanForD2010.V2p1.IUserIDType StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get => SpeciesGroupUserID;
            set => SpeciesGroupUserID = value as UserIDType;
        }
        
        StanForD2010.V3p0.IVersionType StanForD2010.V3p0.IHasSpeciesGroupVersion.SpeciesGroupVersion {
            get => SpeciesGroupVersion;
            set => SpeciesGroupVersion = value as VersionType;
        }
        
        IStemTypeDefinitionType[] ICommonSpeciesGroupDefinitionType.StemTypeDefinition {
            get => StemTypeDefinition;
            set => StemTypeDefinition = value as StemTypeDefinitionType[];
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
    public class ClassifiedProductDefinitionForwardingDeliveryInstructionType : CommonProductDefinitionType, StanForD2010.V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType, IClassifiedProductDefinitionForwardingDeliveryInstructionType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, StanForD2010.V3p1.ICommonProductDefinitionType, StanForD2010.V3p0.ICommonProductDefinitionType, StanForD2010.V3p0.IProductDefinitionItemType, StanForD2010.V3p0.IHasProductInfo, StanForD2010.V3p0.IHasProductVersion, StanForD2010.V3p0.ICommonProductDefinitionBase, StanForD2010.V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
        
        private UserIDType speciesGroupUserIDField;
        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;
        
        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation {
            get => LoggingOrganisation;
            set => LoggingOrganisation = value as LoggingOrganisationType;
        }
        
        IContactInformationType ICommonProductDefinitionType.ProductBuyer {
            get => ProductBuyer;
            set => ProductBuyer = value as ContactInformationType;
        }
        
        IContactInformationType[] ICommonProductDefinitionType.ProductDestination {
            get => ProductDestination;
            set => ProductDestination = value as ContactInformationType[];
        }
        
        StanForD2010.V3p0.IInfoType StanForD2010.V3p0.IHasProductInfo.ProductInfo {
            get => ProductInfo;
            set => ProductInfo = value as InfoType;
        }
        
        StanForD2010.V3p0.IVersionType StanForD2010.V3p0.IHasProductVersion.ProductVersion {
            get => ProductVersion;
            set => ProductVersion = value as VersionType;
        }
        
        IModificationDateType IProductDefinitionItemType.ModificationDate {
            get => ModificationDate;
            set => ModificationDate = value as ModificationDateType;
        }
        
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        
        StanForD2010.V2p1.IUserIDType StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get => SpeciesGroupUserID;
            set => SpeciesGroupUserID = value as UserIDType;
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
    public class DeliveryDefinitionForwardingDeliveryInstructionType : CommonDeliveryDefinitionType, StanForD2010.V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType, IDeliveryDefinitionForwardingDeliveryInstructionType, ICommonDeliveryDefinitionType, StanForD2010.V3p0.ICommonDeliveryDefinitionType, StanForD2010.V2p1.ICommonDeliveryDefinitionBase, StanForD2010.V3p0.ICommonDeliveryDefinitionBase, IHasExtension, StanForD2010.V2p1.IHasProductUserIDs, IHasProductUserIDs {
        V3p0.IInfoType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryInfo {
            get => DeliveryInfo;
            set => DeliveryInfo = value as InfoType;
        }

        V3p0.IVersionType V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType.DeliveryVersion {
            get => DeliveryVersion;
            set => DeliveryVersion = value as VersionType;
        }
        
        private UserIDType[] productUserIDField;
        
        StanForD2010.V2p1.IUserIDType[] StanForD2010.V2p1.IHasProductUserIDs.ProductUserID {
            get => ProductUserID;
            set => ProductUserID = value as UserIDType[];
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
}
