namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{

#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesWithStemKeyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesWithStemLoadKeyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogCoordinatesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FelledStemCoordinatesType))]
    public partial class CoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType, ICoordinatesType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        private LatitudeType latitudeField;

        private LongitudeType longitudeField;

        private System.DateTime coordinateDateField;

        private decimal altitudeField;

        private ExtensionType extensionField;

        private ReceiverPositionType receiverPositionField;

        private QualityIndicatorGNSSType qualityIndicatorGNSSField;

        private bool qualityIndicatorGNSSFieldSpecified;

        private string noOfSatellitesInUseGNSSField;

        private decimal accuracyCoordinateField;

        private bool accuracyCoordinateFieldSpecified;

        private bool coordinateDateFieldSpecified;

        EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType.receiverPosition
        {
            get => Transform.To(this.receiverPosition);
            set => this.receiverPosition = Transform.To(value);
        }

        IQualityIndicatorGNSSType EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType.qualityIndicatorGNSS
        {
            get => Transform.To(this.qualityIndicatorGNSS);
            set => this.qualityIndicatorGNSS = Transform.To(value);
        }

        ILatitudeType ICoordinatesType.Latitude
        {
            get => Latitude;
            set => Latitude = value as LatitudeType;
        }

        ILongitudeType ICoordinatesType.Longitude
        {
            get => Longitude;
            set => Longitude = value as LongitudeType;
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        public CoordinatesType() {
        }

        public CoordinatesType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType x) {
            this.Latitude = Transform.To(x.Latitude);
            this.Longitude = Transform.To(x.Longitude);
            this.Altitude = x.Altitude;
            this.CoordinateDate = x.CoordinateDate;
            this.CoordinateDateSpecified = x.CoordinateDateSpecified;
            this.Extension = Transform.To(x.Extension);
            this.receiverPosition = Transform.To(x.receiverPosition);
            this.qualityIndicatorGNSS = Transform.To(x.qualityIndicatorGNSS);
            this.qualityIndicatorGNSSSpecified = x.qualityIndicatorGNSSSpecified;
            this.noOfSatellitesInUseGNSS = x.noOfSatellitesInUseGNSS;
            this.accuracyCoordinate = x.accuracyCoordinate;
            this.accuracyCoordinateSpecified = x.accuracyCoordinateSpecified;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LatitudeType Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LongitudeType Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal Altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
                this.RaisePropertyChanged("Altitude");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CoordinateDate {
            get {
                return this.coordinateDateField;
            }
            set {
                this.coordinateDateField = value;
                this.RaisePropertyChanged("CoordinateDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoordinateDateSpecified {
            get {
                return this.coordinateDateFieldSpecified;
            }
            set {
                this.coordinateDateFieldSpecified = value;
                this.RaisePropertyChanged("CoordinateDateSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ExtensionType Extension
        {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReceiverPositionType receiverPosition {
            get {
                return this.receiverPositionField;
            }
            set {
                this.receiverPositionField = value;
                this.RaisePropertyChanged("receiverPosition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public QualityIndicatorGNSSType qualityIndicatorGNSS
        {
            get
            {
                return this.qualityIndicatorGNSSField;
            }
            set
            {
                this.qualityIndicatorGNSSField = value;
                this.RaisePropertyChanged("qualityIndicatorGNSS");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qualityIndicatorGNSSSpecified
        {
            get
            {
                return this.qualityIndicatorGNSSFieldSpecified;
            }
            set
            {
                this.qualityIndicatorGNSSFieldSpecified = value;
                this.RaisePropertyChanged("qualityIndicatorGNSSSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string noOfSatellitesInUseGNSS
        {
            get
            {
                return this.noOfSatellitesInUseGNSSField;
            }
            set
            {
                this.noOfSatellitesInUseGNSSField = value;
                this.RaisePropertyChanged("noOfSatellitesInUseGNSS");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal accuracyCoordinate
        {
            get
            {
                return this.accuracyCoordinateField;
            }
            set
            {
                this.accuracyCoordinateField = value;
                this.RaisePropertyChanged("accuracyCoordinate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accuracyCoordinateSpecified
        {
            get
            {
                return this.accuracyCoordinateFieldSpecified;
            }
            set
            {
                this.accuracyCoordinateFieldSpecified = value;
                this.RaisePropertyChanged("accuracyCoordinateSpecified");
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
