namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;

    
    /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public object TrackingKey {
            get {
                return this.trackingKeyField;
            }
            set {
                this.trackingKeyField = value;
                this.RaisePropertyChanged("TrackingKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CableTractionAssist {
            get {
                return this.cableTractionAssistField;
            }
            set {
                this.cableTractionAssistField = value;
                this.RaisePropertyChanged("CableTractionAssist");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CableTractionAssistSpecified {
            get {
                return this.cableTractionAssistFieldSpecified;
            }
            set {
                this.cableTractionAssistFieldSpecified = value;
                this.RaisePropertyChanged("CableTractionAssistSpecified");
            }
        }
    }
}
