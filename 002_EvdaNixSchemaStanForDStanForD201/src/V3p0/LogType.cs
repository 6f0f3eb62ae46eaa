using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogHarvestedProductionType))]
    public class LogType : ILogType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private string logKeyField;
        
        private string productKeyField;
        
        private LogVolumeType[] logVolumeField;
        
        private CuttingCategoryType cuttingCategoryField;
        
        private DiameterSectionProductionType[] diameterSectionProductionField;
        
        private bool topSawingField;
        
        private bool topSawingFieldSpecified;
        
        private bool findButtEndFunctionField;
        
        private bool findButtEndFunctionFieldSpecified;
        
        private ExtensionType extensionField;

        ILogVolumeType[] ILogType.LogVolume { get => LogVolume; set => LogVolume = value as LogVolumeType[]; }

        ICuttingCategoryType ILogType.CuttingCategory { get => Transform.To((ICuttingCategoryType)CuttingCategory); set => CuttingCategory = Transform.To(value); }

        IDiameterSectionProductionType[] ILogType.DiameterSectionProduction { get => DiameterSectionProduction; set => DiameterSectionProduction = value as DiameterSectionProductionType[]; }

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string LogKey {
            get {
                return this.logKeyField;
            }
            set {
                this.logKeyField = value;
                this.RaisePropertyChanged("LogKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LogVolume", Order=2)]
        public LogVolumeType[] LogVolume {
            get {
                return this.logVolumeField;
            }
            set {
                this.logVolumeField = value;
                this.RaisePropertyChanged("LogVolume");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CuttingCategoryType CuttingCategory {
            get {
                return this.cuttingCategoryField;
            }
            set {
                this.cuttingCategoryField = value;
                this.RaisePropertyChanged("CuttingCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionProduction", Order=4)]
        public DiameterSectionProductionType[] DiameterSectionProduction {
            get {
                return this.diameterSectionProductionField;
            }
            set {
                this.diameterSectionProductionField = value;
                this.RaisePropertyChanged("DiameterSectionProduction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool TopSawing {
            get {
                return this.topSawingField;
            }
            set {
                this.topSawingField = value;
                this.RaisePropertyChanged("TopSawing");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopSawingSpecified {
            get {
                return this.topSawingFieldSpecified;
            }
            set {
                this.topSawingFieldSpecified = value;
                this.RaisePropertyChanged("TopSawingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool FindButtEndFunction {
            get {
                return this.findButtEndFunctionField;
            }
            set {
                this.findButtEndFunctionField = value;
                this.RaisePropertyChanged("FindButtEndFunction");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FindButtEndFunctionSpecified {
            get {
                return this.findButtEndFunctionFieldSpecified;
            }
            set {
                this.findButtEndFunctionFieldSpecified = value;
                this.RaisePropertyChanged("FindButtEndFunctionSpecified");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
