namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{

#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationDefinitionWithModificationDateType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationDefinitionMachineType))]
    public partial class CommonLocationDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonLocationDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasLocationUserID, System.ComponentModel.INotifyPropertyChanged {
        private string locationUserIDField;

        private string locationNameField;

        private InfoType locationInfoField;

        private VersionType locationVersionField;

        private System.DateTime harvestDateField;

        private CoordinatesType locationCoordinatesField;

        private string roadConditionField;

        private string locationDescriptionField;

        private ExtensionType extensionField;

        private bool harvestDateFieldSpecified;

        ICoordinatesType EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType.LocationCoordinates
        {
            get => LocationCoordinates;
            set => LocationCoordinates = value as CoordinatesType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo.LocationInfo
        {
            get => LocationInfo;
            set => LocationInfo = value as InfoType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion.LocationVersion
        {
            get => LocationVersion;
            set => LocationVersion = value as VersionType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LocationUserID {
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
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
