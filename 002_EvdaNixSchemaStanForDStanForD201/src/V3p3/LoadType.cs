using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class LoadType : V2p1.ILoadType, ILoadType, IHasExtension, IHasOperatorKey, V2p1.IHasOperatorKey, INotifyPropertyChanged {
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        IPartialLoadType[] ILoadType.PartialLoad {
            get => PartialLoad;
            set => PartialLoad = value as PartialLoadType[];
        }

        private string loadKeyField;

        private string operatorKeyField;

        private string loadNumberField;

        private string distanceFromLastUnloadingField;

        private DateTime unloadingTimeField;

        private PartialLoadType[] partialLoadField;

        private ExtensionType extensionField;

        [XmlElement(DataType = "positiveInteger", Order = 0)]
        public string LoadKey {
            get {
                return this.loadKeyField;
            }
            set {
                this.loadKeyField = value;
                this.RaisePropertyChanged("LoadKey");
            }
        }

        [XmlElement(DataType = "positiveInteger", Order = 1)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        [XmlElement(DataType = "positiveInteger", Order = 2)]
        public string LoadNumber {
            get {
                return this.loadNumberField;
            }
            set {
                this.loadNumberField = value;
                this.RaisePropertyChanged("LoadNumber");
            }
        }

        [XmlElement(DataType = "nonNegativeInteger", Order = 3)]
        public string DistanceFromLastUnloading {
            get {
                return this.distanceFromLastUnloadingField;
            }
            set {
                this.distanceFromLastUnloadingField = value;
                this.RaisePropertyChanged("DistanceFromLastUnloading");
            }
        }

        [XmlElement(Order = 4)]
        public DateTime UnloadingTime {
            get {
                return this.unloadingTimeField;
            }
            set {
                this.unloadingTimeField = value;
                this.RaisePropertyChanged("UnloadingTime");
            }
        }

        [XmlElement("PartialLoad", Order = 5)]
        public PartialLoadType[] PartialLoad {
            get {
                return this.partialLoadField;
            }
            set {
                this.partialLoadField = value;
                this.RaisePropertyChanged("PartialLoad");
            }
        }

        [XmlElement(Order = 6)]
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
