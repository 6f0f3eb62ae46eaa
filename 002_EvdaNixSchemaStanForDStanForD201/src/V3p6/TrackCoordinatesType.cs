namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TrackCoordinatesType : CoordinatesType, ITrackCoordinatesType {
        
        private object trackingKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private bool cableTractionAssistField;

        private bool cableTractionAssistFieldSpecified;

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public object TrackingKey {
            get {
                return this.trackingKeyField;
            }
            set {
                this.trackingKeyField = value;
                RaisePropertyChanged("TrackingKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CableTractionAssist {
            get {
                return this.cableTractionAssistField;
            }
            set {
                this.cableTractionAssistField = value;
                RaisePropertyChanged("CableTractionAssist");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CableTractionAssistSpecified {
            get {
                return this.cableTractionAssistFieldSpecified;
            }
            set {
                this.cableTractionAssistFieldSpecified = value;
                RaisePropertyChanged("CableTractionAssistSpecified");
            }
        }
    }
}
