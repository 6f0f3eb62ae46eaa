namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoadType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoadType, ILoadType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong loadKeyField;
        
        private ulong operatorKeyField;
        
        private string loadNumberField;
        
        private string distanceFromLastUnloadingField;
        
        private System.DateTime unloadingTimeField;
        
        private PartialLoadType[] partialLoadField;
        
        private LoadChangeType[] loadChangeField;
        
        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension {
            get {
                return this.Extension;
            }
            set {
                this.Extension = (value as ExtensionType);
            }
        }

        IPartialLoadType[] ILoadType.PartialLoad {
            get {
                return PartialLoad;
            }
            set {
                PartialLoad = (value as PartialLoadType[]);
            }
        }

        V4p0.ILoadChangeType[] EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoadType.LoadChange {
            get {
                return this.LoadChange;
            }
            set {
                this.LoadChange = (value as LoadChangeType[]);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong LoadKey {
            get {
                return this.loadKeyField;
            }
            set {
                this.loadKeyField = value;
                this.RaisePropertyChanged("LoadKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong OperatorKey {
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
        
        [System.Xml.Serialization.XmlElementAttribute("LoadChange", Order=6)]
        public LoadChangeType[] LoadChange {
            get {
                return this.loadChangeField;
            }
            set {
                this.loadChangeField = value;
                this.RaisePropertyChanged("LoadChange");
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

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
