#pragma warning disable 1591

using System;
using System.IO;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalLogsType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalLogsType, ITotalLogsType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductKey, IHasProductKey, System.ComponentModel.INotifyPropertyChanged {
        private string productKeyField;

        private string totalProductNumberOfLogsField;

        private string totalProductNumberOfLogBunchesField;

        private TotalProductVolumeType[] totalProductVolumeField;

        private string totalLogLengthField;

        private ExtensionType extensionField;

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

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string TotalProductNumberOfLogs {
            get {
                return this.totalProductNumberOfLogsField;
            }
            set {
                this.totalProductNumberOfLogsField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogs");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string TotalProductNumberOfLogBunches {
            get {
                return this.totalProductNumberOfLogBunchesField;
            }
            set {
                this.totalProductNumberOfLogBunchesField = value;
                this.RaisePropertyChanged("TotalProductNumberOfLogBunches");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TotalProductVolume", Order=3)]
        public TotalProductVolumeType[] TotalProductVolume {
            get {
                return this.totalProductVolumeField;
            }
            set {
                this.totalProductVolumeField = value;
                this.RaisePropertyChanged("TotalProductVolume");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string TotalLogLength {
            get {
                return this.totalLogLengthField;
            }
            set {
                this.totalLogLengthField = value;
                this.RaisePropertyChanged("TotalLogLength");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        ITotalProductVolumeType[] ITotalLogsType.TotalProductVolume { get => TotalProductVolume; set => TotalProductVolume = value as TotalProductVolumeType[]; }

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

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
    public class TotalStemVolumeType : ITotalStemVolumeType, System.ComponentModel.INotifyPropertyChanged {
        private StemVolumeCategoryType totalStemVolumeCategoryField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemVolumeCategoryType totalStemVolumeCategory {
            get {
                return this.totalStemVolumeCategoryField;
            }
            set {
                this.totalStemVolumeCategoryField = value;
                this.RaisePropertyChanged("totalStemVolumeCategory");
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

        IStemVolumeCategoryType ITotalStemVolumeType.totalStemVolumeCategory { get => totalStemVolumeCategory.To(); set => totalStemVolumeCategory = value.To(); }
        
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
    public class TotalProductVolumeType : ITotalProductVolumeType, System.ComponentModel.INotifyPropertyChanged {
        private LogVolumeCategoryType totalProductVolumeCategoryField;

        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogVolumeCategoryType totalProductVolumeCategory {
            get {
                return this.totalProductVolumeCategoryField;
            }
            set {
                this.totalProductVolumeCategoryField = value;
                this.RaisePropertyChanged("totalProductVolumeCategory");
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

        ILogVolumeCategoryType ITotalProductVolumeType.totalProductVolumeCategory { get => totalProductVolumeCategory.To(); set => totalProductVolumeCategory = value.To(); }
        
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
    public class TotalType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITotalType, ITotalType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, System.ComponentModel.INotifyPropertyChanged {
        private string objectKeyField;

        private string subObjectKeyField;

        private string operatorKeyField;

        private string speciesGroupKeyField;

        private string totalNumberOfStemsField;

        private string totalNumberOfStemBunchesField;

        private TotalStemVolumeType[] totalStemVolumeField;

        private ProcessingCategoryType processingCategoryField;

        private TotalLogsType[] totalLogsField;

        private ExtensionType extensionField;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string TotalNumberOfStems {
            get {
                return this.totalNumberOfStemsField;
            }
            set {
                this.totalNumberOfStemsField = value;
                this.RaisePropertyChanged("TotalNumberOfStems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=5)]
        public string TotalNumberOfStemBunches {
            get {
                return this.totalNumberOfStemBunchesField;
            }
            set {
                this.totalNumberOfStemBunchesField = value;
                this.RaisePropertyChanged("TotalNumberOfStemBunches");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TotalStemVolume", Order=6)]
        public TotalStemVolumeType[] TotalStemVolume {
            get {
                return this.totalStemVolumeField;
            }
            set {
                this.totalStemVolumeField = value;
                this.RaisePropertyChanged("TotalStemVolume");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TotalLogs", Order=8)]
        public TotalLogsType[] TotalLogs {
            get {
                return this.totalLogsField;
            }
            set {
                this.totalLogsField = value;
                this.RaisePropertyChanged("TotalLogs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        ITotalStemVolumeType[] ITotalType.TotalStemVolume { get => TotalStemVolume; set => TotalStemVolume = value as TotalStemVolumeType[]; }

        IProcessingCategoryType ITotalType.ProcessingCategory { get => ProcessingCategory.To(); set => ProcessingCategory = value.To(); }

        ITotalLogsType[] ITotalType.TotalLogs { get => TotalLogs; set => TotalLogs = value as TotalLogsType[]; }
        
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    public static class MessageDocumentType
    {
        public const string Version = "3.2";
        public const string SchemaVersion = "V3p2";
        static readonly RootTypes _rootTypes = new RootTypes() {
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
typeof(OperationalMonitoringType),
typeof(ProductInstructionType),
typeof(SpeciesGroupInstructionType),
typeof(UserDefinedDataInstructionType),
typeof(TotalHarvestedProductionType),};

        public static System.Collections.Generic.IEnumerable<Type> Types => _rootTypes;

        public static Type GetTypeByName(string name) => _rootTypes.Get(name);
        
        public static IMessageDocumentType To(this IMessageDocumentType x) {
            if (x == null)
                return null;
            // 3.2 has no felling-bunching object instruction, so it throws as any other type below.
            if (x is IFellingBunchingObjectInstructionType)
                throw new NotImplementedException(x.GetType().Name);
            IStanForD2010EnvelopeType envelope = x as IStanForD2010EnvelopeType;
            if (envelope != null)
                return envelope.To();
            IForwardingDeliveryInstructionType fgDevery = x as IForwardingDeliveryInstructionType;
            if (fgDevery != null)
                return fgDevery.To();
            IForwardingObjectInstructionType fgObj = x as IForwardingObjectInstructionType;
            if (fgObj != null)
                return fgObj.To();
            IForwardedProductionType fgProd = x as IForwardedProductionType;
            if (fgProd != null)
                return fgProd.To();
            IHarvestedProductionType hvProd = x as IHarvestedProductionType;
            if (hvProd != null)
                return hvProd.To();
            IHarvestingQualityControlType hvQuality = x as IHarvestingQualityControlType;
            if (hvQuality != null)
                return hvQuality.To();
            IObjectInstructionType oi = x as IObjectInstructionType;
            if (oi != null)
                return oi.To();
            IOperationalMonitoringType om = x as IOperationalMonitoringType;
            if (om != null)
                return om.To();
            IProductInstructionType pi = x as IProductInstructionType;
            if (pi != null)
                return pi.To();
            ISpeciesGroupInstructionType sgi = x as ISpeciesGroupInstructionType;
            if (sgi != null)
                return sgi.To();
            ITotalHarvestedProductionType thv = x as ITotalHarvestedProductionType;
            if (thv != null)
                return thv.To();
            throw new NotImplementedException(x.GetType().Name);
        }

        public static Type GetMessageType(Stream s) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.GetMessageType(s, GetTypeByName);

        public static IMessageDocumentType Deserialize(Stream data) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, GetTypeByName) as IMessageDocumentType;
        public static IMessageDocumentType Deserialize(Byte[] data) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize);
        public static IMessageDocumentType Deserialize(string file) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize);

        public static IMessageDocumentType DeserializeString(string s, Boolean isBase64 = false) => Deserialize(isBase64 ? System.Convert.FromBase64String(s) : System.Text.Encoding.UTF8.GetBytes(s));
        
        public static String Transform(string s, Boolean isBase64) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To);
    }
}
#pragma warning restore 1591
