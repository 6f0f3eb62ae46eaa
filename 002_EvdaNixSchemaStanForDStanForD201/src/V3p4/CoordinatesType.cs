namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICoordinatesType, ICoordinatesType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private LatitudeType latitudeField;
        
        private LongitudeType longitudeField;
        
        private decimal altitudeField;
        
        private System.DateTime coordinateDateField;
        
        private bool coordinateDateFieldSpecified;
        
        private ExtensionType extensionField;
        
        private ReceiverPositionType receiverPositionField;
        
        private CoordinateReferenceSystemType coordinateReferenceSystemField;

        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICoordinatesType.receiverPosition {
            get => Transform.To(this.receiverPosition);
            set => this.receiverPosition = Transform.To(value);
        }

        ILatitudeType StanForD2010.ICoordinatesType.Latitude {
            get {
                return this.Latitude;
            }
            set {
                this.Latitude = value as LatitudeType;
            }
        }

        ILongitudeType StanForD2010.ICoordinatesType.Longitude {
            get {
                return this.Longitude;
            }
            set {
                this.Longitude = value as LongitudeType;
            }
        }

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
