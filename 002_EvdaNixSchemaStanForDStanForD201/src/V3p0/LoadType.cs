using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class LoadType : ILoadType, INotifyPropertyChanged {
        
        private string loadKeyField;
        
        private string operatorKeyField;
        
        private string loadNumberField;
        
        private string distanceFromLastUnloadingField;
        
        private System.DateTime unloadingTimeField;
        
        private PartialLoadType[] partialLoadField;
        
        private ExtensionType extensionField;
        
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IPartialLoadType[] EvdaNix.Schema.StanForD.StanForD2010.ILoadType.PartialLoad
        {
            get { return this.PartialLoad; }
            set { this.PartialLoad = value as PartialLoadType[]; }
        }
        
        /// <remarks/>
        [XmlElement(DataType="positiveInteger", Order=0)]
        public string LoadKey {
            get {
                return this.loadKeyField;
            }
            set {
                this.loadKeyField = value;
                this.RaisePropertyChanged("LoadKey");
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="positiveInteger", Order=1)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="positiveInteger", Order=2)]
        public string LoadNumber {
            get {
                return this.loadNumberField;
            }
            set {
                this.loadNumberField = value;
                this.RaisePropertyChanged("LoadNumber");
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="nonNegativeInteger", Order=3)]
        public string DistanceFromLastUnloading {
            get {
                return this.distanceFromLastUnloadingField;
            }
            set {
                this.distanceFromLastUnloadingField = value;
                this.RaisePropertyChanged("DistanceFromLastUnloading");
            }
        }

        /// <remarks/>
        [XmlElement(Order=4)]
        public System.DateTime UnloadingTime {
            get {
                return this.unloadingTimeField;
            }
            set {
                this.unloadingTimeField = value;
                this.RaisePropertyChanged("UnloadingTime");
            }
        }
        
        /// <remarks/>
        [XmlElement("PartialLoad", Order=5)]
        public PartialLoadType[] PartialLoad {
            get {
                return this.partialLoadField;
            }
            set {
                this.partialLoadField = value;
                this.RaisePropertyChanged("PartialLoad");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=6)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
