namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationDefinitionMachineType))]
    public class CommonLocationDefinitionType : object, V3p0.ICommonLocationDefinitionType, ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, V3p0.ICommonLocationDefinitionBase, V3p0.IHasLocationInfo, V3p0.IHasLocationVersion, V2p1.IHasLocationUserID, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType locationUserIDField;
        
        private string locationNameField;
        
        private InfoType locationInfoField;
        
        private VersionType locationVersionField;
        
        private System.DateTime harvestDateField;

        private bool harvestDateFieldSpecified;

        private CoordinatesType locationCoordinatesField;
        
        private string roadConditionField;

        private string locationDescriptionField;

        ICoordinatesType ICommonLocationDefinitionType.LocationCoordinates
        {
            get => LocationCoordinates;
            set => LocationCoordinates = value as CoordinatesType;
        }

        V3p0.IInfoType V3p0.IHasLocationInfo.LocationInfo
        {
            get => LocationInfo;
            set => LocationInfo = value as InfoType;
        }

        V3p0.IVersionType V3p0.IHasLocationVersion.LocationVersion
        {
            get => LocationVersion;
            set => LocationVersion = value as VersionType;
        }

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasLocationUserID.LocationUserID
        {
            get => LocationUserID;
            set => LocationUserID = value as UserIDType;
        }

        [XmlElement(Order=0)]
        public UserIDType LocationUserID {
            get {
                return this.locationUserIDField;
            }
            set {
                this.locationUserIDField = value;
                this.RaisePropertyChanged("LocationUserID");
            }
        }
        
        [XmlElement(Order=1)]
        public string LocationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
                this.RaisePropertyChanged("LocationName");
            }
        }
        
        [XmlElement(Order=2)]
        public InfoType LocationInfo {
            get {
                return this.locationInfoField;
            }
            set {
                this.locationInfoField = value;
                this.RaisePropertyChanged("LocationInfo");
            }
        }
        
        [XmlElement(Order=3)]
        public VersionType LocationVersion {
            get {
                return this.locationVersionField;
            }
            set {
                this.locationVersionField = value;
                this.RaisePropertyChanged("LocationVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime HarvestDate {
            get {
                return this.harvestDateField;
            }
            set {
                this.harvestDateField = value;
                this.RaisePropertyChanged("HarvestDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HarvestDateSpecified {
            get {
                return this.harvestDateFieldSpecified;
            }
            set {
                this.harvestDateFieldSpecified = value;
                this.RaisePropertyChanged("HarvestDateSpecified");
            }
        }
        
        [XmlElement(Order=5)]
        public CoordinatesType LocationCoordinates
        {
            get { return this.locationCoordinatesField; }
            set
            {
                this.locationCoordinatesField = value;
                this.RaisePropertyChanged("LocationCoordinates");
            }
        }

        [XmlElement(Order=6)]
        public string RoadCondition
        {
            get { return this.roadConditionField; }
            set
            {
                this.roadConditionField = value;
                this.RaisePropertyChanged("RoadCondition");
            }
        }

        [XmlElement(Order=7)]
        public string LocationDescription
        {
            get { return this.locationDescriptionField; }
            set
            {
                this.locationDescriptionField = value;
                this.RaisePropertyChanged("LocationDescription");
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
