using System;
using System.Xml.Serialization;
using System.ComponentModel;
using EvdaNix.Schema.StanForD.StanForD2010;
using ITotalLogsType = EvdaNix.Schema.StanForD.StanForD2010.ITotalLogsType;
using ITotalStemVolumeType = EvdaNix.Schema.StanForD.StanForD2010.ITotalStemVolumeType;
using ILogVolumeCategoryType = EvdaNix.Schema.StanForD.StanForD2010.ILogVolumeCategoryType;
using IStemVolumeCategoryType = EvdaNix.Schema.StanForD.StanForD2010.IStemVolumeCategoryType;
using IProcessingCategoryType = EvdaNix.Schema.StanForD.StanForD2010.IProcessingCategoryType;
using IMessageDocumentType = EvdaNix.Schema.StanForD.StanForD2010.IMessageDocumentType;
using System.IO;
using IObjectInstructionType = EvdaNix.Schema.StanForD.StanForD2010.IObjectInstructionType;
using System.Text;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalStemVolumeType : ITotalStemVolumeType, INotifyPropertyChanged {
        
        private StemVolumeCategoryType totalStemVolumeCategoryField;
        
        private decimal valueField;
        
        IStemVolumeCategoryType ITotalStemVolumeType.totalStemVolumeCategory {
            get=>this.totalStemVolumeCategory.To();
            set=>this.totalStemVolumeCategory = value.To();
        }
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalProductVolumeType : ITotalProductVolumeType, INotifyPropertyChanged {
        
        private LogVolumeCategoryType totalProductVolumeCategoryField;
        
        private decimal valueField;
        
        ILogVolumeCategoryType ITotalProductVolumeType.totalProductVolumeCategory {
            get=>this.totalProductVolumeCategory.To();
            set=>this.totalProductVolumeCategory = value.To();
        }
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalType: ITotalType, EvdaNix.Schema.StanForD.StanForD2010.ITotalType, INotifyPropertyChanged {
        
        private ulong objectKeyField;
        
        private ulong subObjectKeyField;
        
        private bool subObjectKeyFieldSpecified;
        
        private ulong operatorKeyField;
        
        private ulong speciesGroupKeyField;
        
        private string totalNumberOfStemsField;
        
        private string totalNumberOfStemBunchesField;
        
        private TotalStemVolumeType[] totalStemVolumeField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private TotalLogsType[] totalLogsField;
        
        private ExtensionType extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ulong OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ulong SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        ITotalStemVolumeType[] EvdaNix.Schema.StanForD.StanForD2010.ITotalType.TotalStemVolume {
            get=>this.TotalStemVolume;
            set=>this.TotalStemVolume = value as TotalStemVolumeType[];
        }

        /// <remarks/>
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
        IProcessingCategoryType EvdaNix.Schema.StanForD.StanForD2010.ITotalType.ProcessingCategory {
            get=>this.ProcessingCategory.To();
            set=>this.ProcessingCategory = value.To();
        }

        /// <remarks/>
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
        EvdaNix.Schema.StanForD.StanForD2010.ITotalLogsType[] EvdaNix.Schema.StanForD.StanForD2010.ITotalType.TotalLogs {
            get=>this.TotalLogs;
            set=>this.TotalLogs = value as TotalLogsType[];
        }

        /// <remarks/>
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
        IExtensionType IHasExtension.Extension {
            get=>this.Extension;
            set=>this.Extension = value as ExtensionType;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public static class MessageDocumentType {
        public const string Version = "4.0";
        public const string SchemaVersion = "V4p0";

        public static System.Collections.Generic.IEnumerable<Type> Types => _rootTypes;
        public static Type GetTypeByName(string name) => _rootTypes.Get(name);
        private static readonly RootTypes _rootTypes = new RootTypes {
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
            typeof(OperationalMonitoringCodeListDefinitionType),
            typeof(OperationalMonitoringType),
            typeof(ProductInstructionType),
            typeof(SkiddingObjectInstructionType),
            typeof(SpeciesGroupInstructionType),
            typeof(SkiddedProductionType),
            typeof(UserDefinedDataInstructionType),
            typeof(TotalHarvestedProductionType),
            typeof(StemVolumeTableInstructionType),
            typeof(YardingObjectInstructionType),
            typeof(YardedProductionType)
        };

        public static IMessageDocumentType To(this IMessageDocumentType x) {
            if (x == null) return null;
            else if(x is IFellingBunchingObjectInstructionType a) return a.To();
            else if(x is IStanForD2010EnvelopeType b) return b.To();
            else if(x is IForwardingDeliveryInstructionType c) return c.To();
            else if(x is IForwardingObjectInstructionType d) return d.To();
            else if(x is IForwardedProductionType e) return e.To();
            else if(x is IHarvestedProductionType f) return f.To();
            else if(x is IHarvestingQualityControlType g) return g.To();
            else if(x is EvdaNix.Schema.StanForD.StanForD2010.IObjectInstructionType h) return h.To();
            else if(x is IOperationalMonitoringType i) return i.To();
            else if(x is IProductInstructionType j) return j.To();
            else if(x is ISpeciesGroupInstructionType k) return k.To();
            else if(x is ITotalHarvestedProductionType l) return l.To();
            else throw new NotImplementedException(x.GetType().FullName);
        }

        public static Type GetMessageType(Stream s) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.GetMessageType(s, GetTypeByName);
        
        public static IMessageDocumentType Deserialize(Stream data) {
            return EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, GetTypeByName) as IMessageDocumentType;
        }

        public static IMessageDocumentType Deserialize(byte[] data) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize);
        public static IMessageDocumentType Deserialize(string file) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize);

        public static IMessageDocumentType DeserializeString(string s, bool isBase64 = false) =>
            Deserialize(
                    isBase64
                        ? Convert.FromBase64String(s)
                        : Encoding.UTF8.GetBytes(s)
            );

        public static string Transform(string s, bool isBase64) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To);

    }


}
