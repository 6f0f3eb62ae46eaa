using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalType: V4p0.ITotalType, EvdaNix.Schema.StanForD.StanForD2010.ITotalType, INotifyPropertyChanged {
        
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
}
