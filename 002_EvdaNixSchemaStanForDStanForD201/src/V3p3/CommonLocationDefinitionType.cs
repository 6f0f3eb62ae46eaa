namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationDefinitionMachineType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CommonLocationDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonLocationDefinitionType, ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonLocationDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasLocationUserID, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType locationUserIDField;
        
        private string locationNameField;
        
        private InfoType locationInfoField;
        
        private VersionType locationVersionField;
        
        private System.DateTime harvestDateField;
        
        private bool harvestDateFieldSpecified;
        
        private CoordinatesType locationCoordinatesField;
        
        private string roadConditionField;
        
        private string locationDescriptionField;

        ICoordinatesType ICommonLocationDefinitionType.LocationCoordinates {
            get {
                return this.LocationCoordinates;
            }
            set {
                this.LocationCoordinates = value as CoordinatesType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo.LocationInfo {
            get {
                return this.LocationInfo;
            }
            set {
                this.LocationInfo = value as InfoType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion.LocationVersion {
            get {
                return this.LocationVersion;
            }
            set {
                this.LocationVersion = value as VersionType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasLocationUserID.LocationUserID {
            get {
                return this.LocationUserID;
            }
            set {
                this.LocationUserID = value as UserIDType;
            }
        }
        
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
