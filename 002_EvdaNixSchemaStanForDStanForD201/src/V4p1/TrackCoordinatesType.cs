namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesWithStemKeyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesWithStemLoadKeyType))]
    public class TrackCoordinatesType : CoordinatesType, V4p0.ITrackCoordinatesType, ITrackCoordinatesType, ICoordinatesType, StanForD2010.IHasObjectKey, StanForD2010.IHasSubObjectKey, V4p0.ICoordinatesType, IHasExtension, V4p0.IHasObjectKeyOptional, V4p0.IHasObjectKey, V4p0.IHasSubObjectKeyOptional, V4p0.IHasSubObjectKey
    {
        IExtensionType IHasExtension.Extension
        {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        V4p0.IReceiverPositionType V4p0.ICoordinatesType.receiverPosition { get => Transform.To(this.receiverPosition); set => this.receiverPosition = Transform.To(value); }
        IQualityIndicatorGNSSType V4p0.ICoordinatesType.qualityIndicatorGNSS { get => Transform.To(this.qualityIndicatorGNSS); set => this.qualityIndicatorGNSS = Transform.To(value); }

        public TrackCoordinatesType()
        {
        }

        public TrackCoordinatesType(V4p0.ITrackCoordinatesType x) : base((V4p0.ICoordinatesType)x)
        {
            this.TrackingKey = x.TrackingKey;
            this.ObjectKey = x.ObjectKey;
            this.ObjectKeySpecified = x.ObjectKeySpecified;
            this.SubObjectKey = x.SubObjectKey;
            this.SubObjectKeySpecified = x.SubObjectKeySpecified;
            this.CableTractionAssist = x.CableTractionAssist;
            this.CableTractionAssistSpecified = x.CableTractionAssistSpecified;
        }

        private ulong trackingKeyField;

        private ulong objectKeyField;

        private bool objectKeyFieldSpecified;

        private ulong subObjectKeyField;

        private bool subObjectKeyFieldSpecified;

        private bool cableTractionAssistField;

        private bool cableTractionAssistFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong TrackingKey
        {
            get
            {
                return this.trackingKeyField;
            }
            set
            {
                this.trackingKeyField = value;
                this.RaisePropertyChanged("TrackingKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ulong ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectKeySpecified
        {
            get
            {
                return this.objectKeyFieldSpecified;
            }
            set
            {
                this.objectKeyFieldSpecified = value;
                this.RaisePropertyChanged("ObjectKeySpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ulong SubObjectKey
        {
            get
            {
                return this.subObjectKeyField;
            }
            set
            {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified
        {
            get
            {
                return this.subObjectKeyFieldSpecified;
            }
            set
            {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool CableTractionAssist
        {
            get
            {
                return this.cableTractionAssistField;
            }
            set
            {
                this.cableTractionAssistField = value;
                this.RaisePropertyChanged("CableTractionAssist");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CableTractionAssistSpecified
        {
            get
            {
                return this.cableTractionAssistFieldSpecified;
            }
            set
            {
                this.cableTractionAssistFieldSpecified = value;
                this.RaisePropertyChanged("CableTractionAssistSpecified");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class TrackCoordinatesWithStemKeyType : TrackCoordinatesType, V4p0.ITrackCoordinatesWithStemKeyType, ITrackCoordinatesWithStemKeyType, ITrackCoordinatesType, ICoordinatesType, StanForD2010.IHasObjectKey, StanForD2010.IHasSubObjectKey, V4p0.ITrackCoordinatesType, V4p0.ICoordinatesType, IHasExtension, V4p0.IHasObjectKeyOptional, V4p0.IHasObjectKey, V4p0.IHasSubObjectKeyOptional, V4p0.IHasSubObjectKey
    {

        private ulong[] stemKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemKey", Order = 0)]
        public ulong[] StemKey
        {
            get
            {
                return this.stemKeyField;
            }
            set
            {
                this.stemKeyField = value;
                this.RaisePropertyChanged("StemKey");
            }
        }
    }
}
