namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CoordinatesType : V2p1.ICoordinatesType, ICoordinatesType, System.ComponentModel.INotifyPropertyChanged {
        
        private LatitudeType latitudeField;
        
        private LongitudeType longitudeField;
        
        private decimal altitudeField;
        
        private System.DateTime coordinateDateField;
        
        private bool coordinateDateFieldSpecified;
        
        private ReceiverPositionType receiverPositionField;
        
        private CoordinateReferenceSystemType coordinateReferenceSystemField;

        V2p1.IReceiverPositionType V2p1.ICoordinatesType.receiverPosition { get => Transform.To(receiverPosition); set => receiverPosition = Transform.To(value);}

        ILatitudeType  EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType.Latitude { get => Latitude; set => Latitude = value as LatitudeType;}
        ILongitudeType EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType.Longitude { get => Longitude; set => Longitude = value as LongitudeType;}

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
        public CoordinateReferenceSystemType coordinateReferenceSystem {
            get {
                return this.coordinateReferenceSystemField;
            }
            set {
                this.coordinateReferenceSystemField = value;
                this.RaisePropertyChanged("coordinateReferenceSystem");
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
