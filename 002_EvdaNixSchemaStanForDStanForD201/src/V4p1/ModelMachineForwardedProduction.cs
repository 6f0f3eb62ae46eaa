namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MachineForwardedProductionType : MachineType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType {
        
        private SpeciesGroupDefinitionForwardedProductionType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineForwardedProductionType[] objectDefinitionField;
        
        private LocationDefinitionMachineType[] locationDefinitionField;
        
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        
        private LoadType[] loadField;
        
        private LogTransportType[] logTransportField;
        
        private ForwardingStatusType[] forwardingStatusField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DataTableGroupProductionType[] userDefinedDataField;
        
        private TrackCoordinatesForwardedProductionType[] trackCoordinatesField;
        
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
        public ObjectDefinitionMachineForwardedProductionType[] ObjectDefinition {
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
        
        [System.Xml.Serialization.XmlElementAttribute("LogTransport", Order=6)]
        public LogTransportType[] LogTransport {
            get {
                return this.logTransportField;
            }
            set {
                this.logTransportField = value;
                this.RaisePropertyChanged("LogTransport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ForwardingStatus", Order=7)]
        public ForwardingStatusType[] ForwardingStatus {
            get {
                return this.forwardingStatusField;
            }
            set {
                this.forwardingStatusField = value;
                this.RaisePropertyChanged("ForwardingStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ScaleDefinition", Order=8)]
        public ScaleDefinitionType[] ScaleDefinition {
            get {
                return this.scaleDefinitionField;
            }
            set {
                this.scaleDefinitionField = value;
                this.RaisePropertyChanged("ScaleDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TrackCoordinates", Order=10)]
        public TrackCoordinatesForwardedProductionType[] TrackCoordinates {
            get {
                return this.trackCoordinatesField;
            }
            set {
                this.trackCoordinatesField = value;
                this.RaisePropertyChanged("TrackCoordinates");
            }
        }

        IObjectDefinitionMachineForwardedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineForwardedProductionBase.ObjectDefinition { get => this.ObjectDefinition; set => this.ObjectDefinition = value as ObjectDefinitionMachineForwardedProductionType[]; }
        IProductDefinitionMachineForwardedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.ProductDefinition { get => this.ProductDefinition; set => this.ProductDefinition = value as ProductDefinitionMachineForwardedProductionType[]; }
        ILocationDefinitionMachineType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.LocationDefinition { get => this.LocationDefinition; set => this.LocationDefinition = value as LocationDefinitionMachineType[]; }
        IDeliveryDefinitionWithDetailsType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.DeliveryDefinition { get => this.DeliveryDefinition; set => this.DeliveryDefinition = value as DeliveryDefinitionWithDetailsType[]; }
        ILoadType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.Load { get => this.Load; set => this.Load = value as LoadType[]; }
        IForwardingStatusType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.ForwardingStatus { get => this.ForwardingStatus; set => this.ForwardingStatus = value as ForwardingStatusType[]; }
        IScaleDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.ScaleDefinition { get => this.ScaleDefinition; set => this.ScaleDefinition = value as ScaleDefinitionType[]; }
        ISpeciesGroupDefinitionForwardedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.SpeciesGroupDefinition { get => this.SpeciesGroupDefinition; set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionForwardedProductionType[]; }
        IDataTableGroupProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.UserDefinedData { get => this.UserDefinedData; set => this.UserDefinedData = value as DataTableGroupProductionType[]; }
        ITrackCoordinatesForwardedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineForwardedProductionBase.TrackCoordinates { get => this.TrackCoordinates; set => this.TrackCoordinates = value as TrackCoordinatesForwardedProductionType[]; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ObjectDefinitionMachineForwardedProductionType : ObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionMachineForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineForwardedProductionType {
        
        private decimal densityAdjustmentField;
        
        private bool densityAdjustmentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal DensityAdjustment {
            get {
                return this.densityAdjustmentField;
            }
            set {
                this.densityAdjustmentField = value;
                this.RaisePropertyChanged("DensityAdjustment");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DensityAdjustmentSpecified {
            get {
                return this.densityAdjustmentFieldSpecified;
            }
            set {
                this.densityAdjustmentFieldSpecified = value;
                this.RaisePropertyChanged("DensityAdjustmentSpecified");
            }
        }

        public static ObjectDefinitionMachineForwardedProductionType From(IObjectDefinitionMachineType x, IModificationDateType modificationDate) {
            switch (x) {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionMachineForwardedProductionType forwardedProduction:
                    return From(forwardedProduction);
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionMachineType v4p0:
                    return From(v4p0);
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionMachineType v3p0:
                    return From(v3p0);
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionMachineType v2p1:
                    return From(v2p1, modificationDate);
                default:
                    return default(ObjectDefinitionMachineForwardedProductionType);
            }
        }

        public static ObjectDefinitionMachineForwardedProductionType From(
            EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionMachineType x, IModificationDateType modificationDate)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
            ? default(ObjectDefinitionMachineForwardedProductionType)
            : new ObjectDefinitionMachineForwardedProductionType {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ForestCertification = Transform.To(x.ForestCertification),
                LoggingForm = Transform.To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                ForestOwner = Transform.To(x.ForestOwner, false),
                ContractNumber = Transform.To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = Transform.To(x.AuditingOrganisation, false),
                Extension = Transform.To(x.Extension),
                ObjectKey = Transform.To<ulong>(x.ObjectKey),
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = Transform.To(modificationDate),
                SubObject = Transform.To(x.SubObject),
            };
        }
        

        public static ObjectDefinitionMachineForwardedProductionType From(
            EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionMachineType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
            ? default(ObjectDefinitionMachineForwardedProductionType)
            : new ObjectDefinitionMachineForwardedProductionType {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ForestCertification = Transform.To(x.ForestCertification),
                LoggingForm = Transform.To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                ForestOwner = Transform.To(x.ForestOwner, false),
                ContractNumber = Transform.To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = Transform.To(x.AuditingOrganisation, false),
                Extension = Transform.To(x.Extension),
                ObjectKey = Transform.To<ulong>(x.ObjectKey),
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = Transform.To(x.ObjectModificationDate),
                SubObject = Transform.To(x.SubObject),
            };
        }
        
        public static ObjectDefinitionMachineForwardedProductionType From(
            EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionMachineType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
            ? default(ObjectDefinitionMachineForwardedProductionType)
            : new ObjectDefinitionMachineForwardedProductionType {
                ObjectUserID = x.ObjectUserID,
                ObjectName = x.ObjectName,
                ForestCertification = Transform.To(x.ForestCertification),
                LoggingForm = Transform.To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                ForestOwner = Transform.To(x.ForestOwner, false),
                ContractNumber = Transform.To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject,
                AuditingOrganisation = Transform.To(x.AuditingOrganisation, false),
                Extension = Transform.To(x.Extension),
                ObjectKey = x.ObjectKey,
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = Transform.To(x.ObjectModificationDate),
                SubObject = Transform.To(x.SubObject),
            };
        }

        public static ObjectDefinitionMachineForwardedProductionType From(
            EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionMachineForwardedProductionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
            ? default(ObjectDefinitionMachineForwardedProductionType)
            : new ObjectDefinitionMachineForwardedProductionType {
                ObjectUserID = x.ObjectUserID,
                ObjectName = x.ObjectName,
                ForestCertification = Transform.To(x.ForestCertification),
                LoggingForm = Transform.To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                ForestOwner = Transform.To(x.ForestOwner, false),
                ContractNumber = Transform.To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject,
                AuditingOrganisation = Transform.To(x.AuditingOrganisation, false),
                Extension = Transform.To(x.Extension),
                ObjectKey = x.ObjectKey,
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = Transform.To(x.ObjectModificationDate),
                SubObject = Transform.To(x.SubObject),
                DensityAdjustment = x.DensityAdjustment,
                DensityAdjustmentSpecified = x.DensityAdjustmentSpecified,
            };
        }

        public static ObjectDefinitionMachineForwardedProductionType[] From(IObjectDefinitionMachineType[] xs, IModificationDateType modificationDate = null)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => From(x, modificationDate));
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PartialLoadType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IPartialLoadType, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong partialLoadKeyField;
        
        private ulong deliveryKeyField;
        
        private ulong locationKeyField;
        
        private LoadNumberOfItemsType loadNumberOfItemsField;
        
        private LoadVolumeType loadVolumeField;
        
        private LoadGreenMassType loadGreenMassField;
        
        private ulong scaleKeyField;
        
        private bool scaleKeyFieldSpecified;
        
        private ulong subObjectKeyField;
        
        private bool subObjectKeyFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong PartialLoadKey {
            get {
                return this.partialLoadKeyField;
            }
            set {
                this.partialLoadKeyField = value;
                this.RaisePropertyChanged("PartialLoadKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ulong LocationKey {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LoadVolumeType LoadVolume {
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
        public ulong ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScaleKeySpecified {
            get {
                return this.scaleKeyFieldSpecified;
            }
            set {
                this.scaleKeyFieldSpecified = value;
                this.RaisePropertyChanged("ScaleKeySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ulong SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified {
            get {
                return this.subObjectKeyFieldSpecified;
            }
            set {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
            }
        }

        ILoadVolumeType EvdaNix.Schema.StanForD.StanForD2010.V4p0.IPartialLoadType.LoadVolume { get => this.LoadVolume; set => this.LoadVolume = value as LoadVolumeType; }
        ILoadNumberOfItemsType EvdaNix.Schema.StanForD.StanForD2010.IPartialLoadType.LoadNumberOfItems { get => this.LoadNumberOfItems; set => this.LoadNumberOfItems = value as LoadNumberOfItemsType; }
        ILoadGreenMassType EvdaNix.Schema.StanForD.StanForD2010.IPartialLoadType.LoadGreenMass { get => this.LoadGreenMass; set => this.LoadGreenMass = value as LoadGreenMassType; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductDefinitionMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionType, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong productKeyField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong ProductKey {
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

        IProductDefinitionMachineForwardedProductionItemType IProductDefinitionMachineForwardedProductionType.Item { get => this.Item as EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineForwardedProductionItemType; set => this.Item = value; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpeciesGroupDefinitionForwardedProductionType : CommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionForwardedProductionType {
        
        private ulong speciesGroupKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TrackCoordinatesForwardedProductionType : TrackCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ITrackCoordinatesForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesForwardedProductionType {
        
        private ulong[] loadKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute("LoadKey", Order=0)]
        public ulong[] LoadKey {
            get {
                return this.loadKeyField;
            }
            set {
                this.loadKeyField = value;
                this.RaisePropertyChanged("LoadKey");
            }
        }
    }
}
