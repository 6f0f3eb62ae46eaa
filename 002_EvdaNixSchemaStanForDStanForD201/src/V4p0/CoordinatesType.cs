namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesWithStemKeyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesWithStemLoadKeyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogCoordinatesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FelledStemCoordinatesType))]
    public class CoordinatesType : 
        ICoordinatesType, 
        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType, 
        IHasExtension, 
        System.ComponentModel.INotifyPropertyChanged
    {
        
        private LatitudeType latitudeField;

        private LongitudeType longitudeField;

        private decimal altitudeField;

        private System.DateTime coordinateDateField;

        private bool coordinateDateFieldSpecified;

        private ExtensionType extensionField;

        private ReceiverPositionType receiverPositionField;

        private QualityIndicatorGNSSType qualityIndicatorGNSSField;

        private bool qualityIndicatorGNSSFieldSpecified;

        private string noOfSatellitesInUseGNSSField;

        private decimal accuracyCoordinateField;

        private bool accuracyCoordinateFieldSpecified;

        IReceiverPositionType ICoordinatesType.receiverPosition
        {
            get => receiverPosition.To();
            set => receiverPosition = value.To();
        }

        IQualityIndicatorGNSSType ICoordinatesType.qualityIndicatorGNSS
        {
            get => qualityIndicatorGNSS.To();
            set => qualityIndicatorGNSS = value.To();
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILatitudeType EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType.Latitude
        {
            get => Latitude;
            set => Latitude = value as LatitudeType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILongitudeType EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType.Longitude
        {
            get => Longitude;
            set => Longitude = value as LongitudeType;
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        public CoordinatesType()
        {
        }

        public CoordinatesType(ICoordinatesType x)
        {
            Latitude = x.Latitude.To();
            Longitude = x.Longitude.To();
            Altitude = x.Altitude;
            CoordinateDate = x.CoordinateDate;
            CoordinateDateSpecified = x.CoordinateDateSpecified;
            Extension = x.Extension.To();
            receiverPosition = x.receiverPosition.To();
            qualityIndicatorGNSS = x.qualityIndicatorGNSS.To();
            qualityIndicatorGNSSSpecified = x.qualityIndicatorGNSSSpecified;
            noOfSatellitesInUseGNSS = x.noOfSatellitesInUseGNSS;
            accuracyCoordinate = x.accuracyCoordinate;
            accuracyCoordinateSpecified = x.accuracyCoordinateSpecified;
        }

        [System.Xml.Serialization.XmlElement(Order=0)]
        public LatitudeType Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=1)]
        public LongitudeType Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=2)]
        public decimal Altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
                this.RaisePropertyChanged("Altitude");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=3)]
        public System.DateTime CoordinateDate {
            get {
                return this.coordinateDateField;
            }
            set {
                this.coordinateDateField = value;
                this.RaisePropertyChanged("CoordinateDate");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElement(Order=4)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public QualityIndicatorGNSSType qualityIndicatorGNSS {
            get {
                return this.qualityIndicatorGNSSField;
            }
            set {
                this.qualityIndicatorGNSSField = value;
                this.RaisePropertyChanged("qualityIndicatorGNSS");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qualityIndicatorGNSSSpecified {
            get {
                return this.qualityIndicatorGNSSFieldSpecified;
            }
            set {
                this.qualityIndicatorGNSSFieldSpecified = value;
                this.RaisePropertyChanged("qualityIndicatorGNSSSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string noOfSatellitesInUseGNSS {
            get {
                return this.noOfSatellitesInUseGNSSField;
            }
            set {
                this.noOfSatellitesInUseGNSSField = value;
                this.RaisePropertyChanged("noOfSatellitesInUseGNSS");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal accuracyCoordinate {
            get {
                return this.accuracyCoordinateField;
            }
            set {
                this.accuracyCoordinateField = value;
                this.RaisePropertyChanged("accuracyCoordinate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accuracyCoordinateSpecified {
            get {
                return this.accuracyCoordinateFieldSpecified;
            }
            set {
                this.accuracyCoordinateFieldSpecified = value;
                this.RaisePropertyChanged("accuracyCoordinateSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
