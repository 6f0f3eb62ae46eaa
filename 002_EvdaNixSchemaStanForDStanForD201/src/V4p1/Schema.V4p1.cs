using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    class MergedMachine
    {
        internal string MachineAttachmentManufacturer;
        internal MachineAttachmentModelType MachineAttachmentModel;
        internal string MachineKey;
        internal string MachineUserID;
        internal string MachineOwnerID;
        internal string MachineApplicationVersion;
        internal string MachineBaseManufacturer;
        internal MachineBaseModelType MachineBaseModel;
        internal string BaseMachineManufacturerID;
        internal string RegistrationNumber;
        internal ContactInformationType MachineOwner;
        internal ContactInformationType LoggingContractor;
        internal ExtensionType Extension;
        internal MachineCategoryType machineCategory;

        internal MergedMachine(MachineWithAttachmentType m)
        {
            MachineAttachmentManufacturer = m.MachineAttachmentManufacturer;
            MachineAttachmentModel = m.MachineAttachmentModel;
            MachineKey = m.MachineKey;
            MachineUserID = m.MachineUserID;
            MachineOwnerID = m.MachineOwnerID;
            MachineApplicationVersion = m.MachineApplicationVersion;
            MachineBaseManufacturer = m.MachineBaseManufacturer;
            MachineBaseModel = m.MachineBaseModel;
            BaseMachineManufacturerID = m.BaseMachineManufacturerID;
            RegistrationNumber = m.RegistrationNumber;
            MachineOwner = m.MachineOwner;
            LoggingContractor = m.LoggingContractor;
            Extension = m.Extension;
            machineCategory = m.machineCategory;
        }
    }
    public static class MessageDocumentType
    {
        public const string Version = "4.1";
        public const string SchemaVersion = "V4p1";
        public static System.Collections.Generic.IEnumerable<Type> Types => _rootTypes;
        public static Type GetTypeByName(string name) { return _rootTypes.Get(name); }

        public static IMessageDocumentType To(this IMessageDocumentType x)
        {
            if (x == null) return null;
            {
                var t = x as IFellingBunchingObjectInstructionType; if (t != null) return t.To();
            }
            {
                var t = x as IStanForD2010EnvelopeType; if (t != null) return t.To();
            }
            {
                var t = x as IForwardingDeliveryInstructionType; if (t != null) return t.To();
            }
            {
                var t = x as IForwardingObjectInstructionType; if (t != null) return t.To();
            }
            {
                var t = x as IForwardedProductionType; if (t != null) return t.To();
            }
            {
                var t = x as IHarvestedProductionType; if (t != null) return t.To();
            }
            {
                var t = x as IHarvestingQualityControlType; if (t != null) return t.To();
            }
            {
                var t = x as IObjectInstructionType; if (t != null) return t.To();
            }
            {
                var t = x as IOperationalMonitoringType; if (t != null) return t.To();
            }
            {
                var t = x as IProductInstructionType; if (t != null) return t.To();
            }
            {
                var t = x as ISpeciesGroupInstructionType; if (t != null) return t.To();
            }
            {
                var t = x as ITotalHarvestedProductionType; if (t != null) return t.To();
            }
            throw new NotImplementedException(x.GetType().FullName);
        }

        public static Type GetMessageType(Stream s) { return StanForD2010.MessageDocumentType.GetMessageType(s, GetTypeByName); }
        public static IMessageDocumentType Deserialize(Stream data) { return StanForD2010.MessageDocumentType.Deserialize(data, GetTypeByName) as IMessageDocumentType; }
        public static IMessageDocumentType Deserialize(byte[] data) { return StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize); }
        public static IMessageDocumentType Deserialize(string file) { return StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize); }
        public static IMessageDocumentType DeserializeString(string s, bool isBase64 = false) { return Deserialize(isBase64 ? Convert.FromBase64String(s) : Encoding.UTF8.GetBytes(s)); }
        public static string Transform(string s, bool isBase64) { return StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To); }
        static readonly RootTypes _rootTypes = new RootTypes {
			typeof(FelledBunchedProductionType), 
			typeof(FellingBunchingQualityControlType), 
			typeof(FellingBunchingObjectInstructionType), 
			typeof(DesignInstructionType), 
			typeof(StanForD2010EnvelopeAcknowledgementType), 
			typeof(StanForD2010EnvelopeType), 
			typeof(ForwardingDeliveryInstructionType), 
			typeof(ForwardingObjectInstructionType), 
			typeof(ForwardedProductionType), 
			typeof(ForwardingQualityControlType), 
			typeof(HarvestedProductionType), 
			typeof(HarvestedProductionType), 
			typeof(HarvestingQualityControlType), 
			typeof(ObjectGeographicalInstructionType), 
			typeof(ObjectGeographicalReportType), 
			typeof(ObjectInstructionType), 
			typeof(OperationalMonitoringCodeListType), 
			typeof(OperationalMonitoringType), 
			typeof(ProductInstructionType), 
			typeof(SkiddingObjectInstructionType), 
			typeof(SpeciesGroupInstructionType), 
			typeof(SkiddedProductionType), 
			typeof(UserDefinedDataInstructionType), 
			typeof(TotalHarvestedProductionType), 
			typeof(StemVolumeTableInstructionType), 
			typeof(YardingObjectInstructionType), 
			typeof(YardedProductionType), 
		};
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionYardingObjectInstructionType : ObjectDefinitionType {
        private string[] speciesGroupUserIDField;
        private string[] locationUserIDField;

        [XmlElement("SpeciesGroupUserID", Order=0)]
        public string[] SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [XmlElement("LocationUserID", Order=1)]
        public string[] LocationUserID {
            get {
                return this.locationUserIDField;
            }
            set {
                this.locationUserIDField = value;
                this.RaisePropertyChanged("LocationUserID");
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SubObjectDefinitionObjectInstructionType : SubObjectDefinitionType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MultiPolygonExtendedType : MultiPolygonType {
        private string styleUserIDField;
        private string symbolUserIDField;

        [XmlElement(Order=0)]
        public string StyleUserID {
            get {
                return this.styleUserIDField;
            }
            set {
                this.styleUserIDField = value;
                this.RaisePropertyChanged("StyleUserID");
            }
        }
        
        [XmlElement(Order=1)]
        public string SymbolUserID {
            get {
                return this.symbolUserIDField;
            }
            set {
                this.symbolUserIDField = value;
                this.RaisePropertyChanged("SymbolUserID");
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectGeographicalReportType : ObjectDefinitionMachineType {
        private FeatureCollectionType[] featureCollectionField;

        [XmlElement("FeatureCollection", Order=0)]
        public FeatureCollectionType[] FeatureCollection {
            get {
                return this.featureCollectionField;
            }
            set {
                this.featureCollectionField = value;
                this.RaisePropertyChanged("FeatureCollection");
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class FeatureCollectionType : object, System.ComponentModel.INotifyPropertyChanged {
        private string featureCollectionUserIDField;
        private string featureCollectionNameField;
        private string featureCollectionInfoField;
        private string featureCollectionOrderField;
        private ModificationDateType modificationDateField;
        private FeatureType[] featureField;
        private FeaturePropertyDefinitionType[] featurePropertyDefinitionField;
        private ExtensionType extensionField;
        private bool modificationRestrictedField;
        
        [XmlElement(Order=0)]
        public string FeatureCollectionUserID {
            get {
                return this.featureCollectionUserIDField;
            }
            set {
                this.featureCollectionUserIDField = value;
                this.RaisePropertyChanged("FeatureCollectionUserID");
            }
        }
        
        [XmlElement(Order=1)]
        public string FeatureCollectionName {
            get {
                return this.featureCollectionNameField;
            }
            set {
                this.featureCollectionNameField = value;
                this.RaisePropertyChanged("FeatureCollectionName");
            }
        }
        
        [XmlElement(Order=2)]
        public string FeatureCollectionInfo {
            get {
                return this.featureCollectionInfoField;
            }
            set {
                this.featureCollectionInfoField = value;
                this.RaisePropertyChanged("FeatureCollectionInfo");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=3)]
        public string FeatureCollectionOrder {
            get {
                return this.featureCollectionOrderField;
            }
            set {
                this.featureCollectionOrderField = value;
                this.RaisePropertyChanged("FeatureCollectionOrder");
            }
        }
        
        [XmlElement(Order=4)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        [XmlElement("Feature", Order=5)]
        public FeatureType[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
                this.RaisePropertyChanged("Feature");
            }
        }
        
        [XmlElement("FeaturePropertyDefinition", Order=6)]
        public FeaturePropertyDefinitionType[] FeaturePropertyDefinition {
            get {
                return this.featurePropertyDefinitionField;
            }
            set {
                this.featurePropertyDefinitionField = value;
                this.RaisePropertyChanged("FeaturePropertyDefinition");
            }
        }
        
        [XmlElement(Order=7)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [XmlAttribute]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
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
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class FeatureType : object, System.ComponentModel.INotifyPropertyChanged {
        private string featureUserIDField;
        private string featureNameField;
        private string featureInfoField;
        private string featureDescriptionField;
        private object featureTreatmentField;
        private bool physicallyMarkedField;
        private WarningType warningField;
        private object itemField;
        private FeaturePropertyType[] featurePropertyField;
        private ExtensionType extensionField;
        
        [XmlElement(Order=0)]
        public string FeatureUserID {
            get {
                return this.featureUserIDField;
            }
            set {
                this.featureUserIDField = value;
                this.RaisePropertyChanged("FeatureUserID");
            }
        }
        
        [XmlElement(Order=1)]
        public string FeatureName {
            get {
                return this.featureNameField;
            }
            set {
                this.featureNameField = value;
                this.RaisePropertyChanged("FeatureName");
            }
        }
        
        [XmlElement(Order=2)]
        public string FeatureInfo {
            get {
                return this.featureInfoField;
            }
            set {
                this.featureInfoField = value;
                this.RaisePropertyChanged("FeatureInfo");
            }
        }
        
        [XmlElement(Order=3)]
        public string FeatureDescription {
            get {
                return this.featureDescriptionField;
            }
            set {
                this.featureDescriptionField = value;
                this.RaisePropertyChanged("FeatureDescription");
            }
        }
        
        [XmlElement(Order=4)]
        public object FeatureTreatment {
            get {
                return this.featureTreatmentField;
            }
            set {
                this.featureTreatmentField = value;
                this.RaisePropertyChanged("FeatureTreatment");
            }
        }
        
        [XmlElement(Order=5)]
        public bool PhysicallyMarked {
            get {
                return this.physicallyMarkedField;
            }
            set {
                this.physicallyMarkedField = value;
                this.RaisePropertyChanged("PhysicallyMarked");
            }
        }
        
        [XmlElement(Order=6)]
        public WarningType Warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
                this.RaisePropertyChanged("Warning");
            }
        }
        
        [XmlElement("MultiLineExtended", typeof(MultiLineExtendedType), Order=7)]
        [XmlElement("MultiPointExtended", typeof(MultiPointExtendedType), Order=7)]
        [XmlElement("MultiPolygonExtended", typeof(MultiPolygonExtendedType), Order=7)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [XmlElement("FeatureProperty", Order=8)]
        public FeaturePropertyType[] FeatureProperty {
            get {
                return this.featurePropertyField;
            }
            set {
                this.featurePropertyField = value;
                this.RaisePropertyChanged("FeatureProperty");
            }
        }
        
        [XmlElement(Order=9)]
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
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class WarningType : object, System.ComponentModel.INotifyPropertyChanged {
        private string warningDistanceField;
        private string warningDescriptionField;
        private string symbolUserIDField;

        [XmlElement(DataType="nonNegativeInteger", Order=0)]
        public string WarningDistance {
            get {
                return this.warningDistanceField;
            }
            set {
                this.warningDistanceField = value;
                this.RaisePropertyChanged("WarningDistance");
            }
        }
        
        [XmlElement(Order=1)]
        public string WarningDescription {
            get {
                return this.warningDescriptionField;
            }
            set {
                this.warningDescriptionField = value;
                this.RaisePropertyChanged("WarningDescription");
            }
        }
        
        [XmlElement(Order=2)]
        public string SymbolUserID {
            get {
                return this.symbolUserIDField;
            }
            set {
                this.symbolUserIDField = value;
                this.RaisePropertyChanged("SymbolUserID");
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
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MultiLineExtendedType : MultiLineType {
        private string styleUserIDField;
        private string symbolUserIDField;
        
        [XmlElement(Order=0)]
        public string StyleUserID {
            get {
                return this.styleUserIDField;
            }
            set {
                this.styleUserIDField = value;
                this.RaisePropertyChanged("StyleUserID");
            }
        }
        
        [XmlElement(Order=1)]
        public string SymbolUserID {
            get {
                return this.symbolUserIDField;
            }
            set {
                this.symbolUserIDField = value;
                this.RaisePropertyChanged("SymbolUserID");
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [XmlIncludeAttribute(typeof(MultiLineExtendedType))]
    public class MultiLineType : object, System.ComponentModel.INotifyPropertyChanged {
        private object multiLineGeoJSONField;
        private string gISCoordinateReferenceSystemField;
        
        [XmlElement(Order=0)]
        public object MultiLineGeoJSON {
            get {
                return this.multiLineGeoJSONField;
            }
            set {
                this.multiLineGeoJSONField = value;
                this.RaisePropertyChanged("MultiLineGeoJSON");
            }
        }
        
        [XmlAttribute]
        public string GISCoordinateReferenceSystem {
            get {
                return this.gISCoordinateReferenceSystemField;
            }
            set {
                this.gISCoordinateReferenceSystemField = value;
                this.RaisePropertyChanged("GISCoordinateReferenceSystem");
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
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MultiPointExtendedType : MultiPointType {
        private string symbolUserIDField;
        
        [XmlElement(Order=0)]
        public string SymbolUserID {
            get {
                return this.symbolUserIDField;
            }
            set {
                this.symbolUserIDField = value;
                this.RaisePropertyChanged("SymbolUserID");
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [XmlIncludeAttribute(typeof(MultiPointExtendedType))]
    public class MultiPointType : object, System.ComponentModel.INotifyPropertyChanged {
        private string multiPointGeoJSONField;
        private string gISCoordinateReferenceSystemField;
        
        [XmlElement(Order=0)]
        public string MultiPointGeoJSON {
            get {
                return this.multiPointGeoJSONField;
            }
            set {
                this.multiPointGeoJSONField = value;
                this.RaisePropertyChanged("MultiPointGeoJSON");
            }
        }
        
        [XmlAttribute]
        public string GISCoordinateReferenceSystem {
            get {
                return this.gISCoordinateReferenceSystemField;
            }
            set {
                this.gISCoordinateReferenceSystemField = value;
                this.RaisePropertyChanged("GISCoordinateReferenceSystem");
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
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class FeaturePropertyType : object, System.ComponentModel.INotifyPropertyChanged {
        private string featurePropertyUserIDField;
        private string featurePropertyValueField;
        private ExtensionType extensionField;
        
        [XmlElement(Order=0)]
        public string FeaturePropertyUserID {
            get {
                return this.featurePropertyUserIDField;
            }
            set {
                this.featurePropertyUserIDField = value;
                this.RaisePropertyChanged("FeaturePropertyUserID");
            }
        }
        
        [XmlElement(Order=1)]
        public string FeaturePropertyValue {
            get {
                return this.featurePropertyValueField;
            }
            set {
                this.featurePropertyValueField = value;
                this.RaisePropertyChanged("FeaturePropertyValue");
            }
        }
        
        [XmlElement(Order=2)]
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
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class FeaturePropertyDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        private string featurePropertyUserIDField;
        private string featurePropertyNameField;
        private string featurePropertyInfoField;
        private object featurePropertyValueDefaultField;
        private ExtensionType extensionField;
        
        [XmlElement(Order=0)]
        public string FeaturePropertyUserID {
            get {
                return this.featurePropertyUserIDField;
            }
            set {
                this.featurePropertyUserIDField = value;
                this.RaisePropertyChanged("FeaturePropertyUserID");
            }
        }
        
        [XmlElement(Order=1)]
        public string FeaturePropertyName {
            get {
                return this.featurePropertyNameField;
            }
            set {
                this.featurePropertyNameField = value;
                this.RaisePropertyChanged("FeaturePropertyName");
            }
        }
        
        [XmlElement(Order=2)]
        public string FeaturePropertyInfo {
            get {
                return this.featurePropertyInfoField;
            }
            set {
                this.featurePropertyInfoField = value;
                this.RaisePropertyChanged("FeaturePropertyInfo");
            }
        }
        
        [XmlElement(Order=3)]
        public object FeaturePropertyValueDefault {
            get {
                return this.featurePropertyValueDefaultField;
            }
            set {
                this.featurePropertyValueDefaultField = value;
                this.RaisePropertyChanged("FeaturePropertyValueDefault");
            }
        }
        
        [XmlElement(Order=4)]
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
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionMachineWithDiameterSectionDefinitionsAndBarkReferenceType : ObjectDefinitionMachineWithDiameterSectionDefinitionsType {
        private BarkReferenceType[] barkReferenceField;
        
        [XmlElement("BarkReference", Order=0)]
        public BarkReferenceType[] BarkReference {
            get {
                return this.barkReferenceField;
            }
            set {
                this.barkReferenceField = value;
                this.RaisePropertyChanged("BarkReference");
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionSkiddingObjectInstructionType : ObjectDefinitionType {
        private string[] speciesGroupUserIDField;
        private string[] locationUserIDField;
        
        [XmlElement("SpeciesGroupUserID", Order=0)]
        public string[] SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [XmlElement("LocationUserID", Order=1)]
        public string[] LocationUserID {
            get {
                return this.locationUserIDField;
            }
            set {
                this.locationUserIDField = value;
                this.RaisePropertyChanged("LocationUserID");
            }
        }
    }
}
