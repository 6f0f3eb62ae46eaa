namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationDefinitionMachineType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CommonLocationDefinitionType : StanForD2010.V3p0.ICommonLocationDefinitionType, ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, StanForD2010.V3p0.ICommonLocationDefinitionBase, StanForD2010.V3p0.IHasLocationInfo, StanForD2010.V3p0.IHasLocationVersion, StanForD2010.V2p1.IHasLocationUserID, System.ComponentModel.INotifyPropertyChanged {
        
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
            get
            {
                return this.LocationCoordinates;
            }
            set
            {
                this.LocationCoordinates = (value as CoordinatesType);
            }
        }
        
        V3p0.IInfoType StanForD2010.V3p0.IHasLocationInfo.LocationInfo
        {
            get
            {
                return this.LocationInfo;
            }
            set
            {
                this.LocationInfo = (value as InfoType);
            }
        }
        
        V3p0.IVersionType StanForD2010.V3p0.IHasLocationVersion.LocationVersion
        {
            get
            {
                return this.LocationVersion;
            }
            set
            {
                this.LocationVersion = (value as VersionType);
            }
        }
        
        V2p1.IUserIDType StanForD2010.V2p1.IHasLocationUserID.LocationUserID
        {
            get
            {
                return this.LocationUserID;
            }
            set
            {
                this.LocationUserID = (value as UserIDType);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType LocationUserID {
            get {
                return this.locationUserIDField;
            }
            set {
                this.locationUserIDField = value;
                this.RaisePropertyChanged("LocationUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LocationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
                this.RaisePropertyChanged("LocationName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InfoType LocationInfo {
            get {
                return this.locationInfoField;
            }
            set {
                this.locationInfoField = value;
                this.RaisePropertyChanged("LocationInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VersionType LocationVersion {
            get {
                return this.locationVersionField;
            }
            set {
                this.locationVersionField = value;
                this.RaisePropertyChanged("LocationVersion");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CoordinatesType LocationCoordinates {
            get {
                return this.locationCoordinatesField;
            }
            set {
                this.locationCoordinatesField = value;
                this.RaisePropertyChanged("LocationCoordinates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string RoadCondition {
            get {
                return this.roadConditionField;
            }
            set {
                this.roadConditionField = value;
                this.RaisePropertyChanged("RoadCondition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string LocationDescription {
            get {
                return this.locationDescriptionField;
            }
            set {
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
