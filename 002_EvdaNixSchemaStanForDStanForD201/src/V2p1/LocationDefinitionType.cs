namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LocationDefinitionType : ILocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionType, ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationVersion, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, IHasSubObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectUserID, System.ComponentModel.INotifyPropertyChanged {

        
        private UserIDType objectUserIDField;
        
        private UserIDType subObjectUserIDField;
        
        private UserIDType locationUserIDField;
        
        private string locationNameField;
        
        private string locationInfoField;
        
        private string locationVersionField;
        
        private System.DateTime harvestDateField;
        
        private bool harvestDateFieldSpecified;
        
        private CoordinatesType locationCoordinatesField;
        
        private ModificationDateType modificationDateField;
        
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionType.ModificationDate {
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = value as ModificationDateType;
            }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType.LocationCoordinates {
            get {
                return this.LocationCoordinates;
            }
            set {
                this.LocationCoordinates = value as CoordinatesType;
            }
        }
        
        IUserIDType IHasLocationUserID.LocationUserID {
            get {
                return this.LocationUserID;
            }
            set {
                this.LocationUserID = value as UserIDType;
            }
        }
        
        IUserIDType IHasObjectUserID.ObjectUserID {
            get {
                return this.ObjectUserID;
            }
            set {
                this.ObjectUserID = value as UserIDType;
            }
        }
        
        IUserIDType IHasSubObjectUserID.SubObjectUserID {
            get {
                return this.SubObjectUserID;
            }
            set {
                this.SubObjectUserID = value as UserIDType;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ObjectUserID {
            get {
                return this.objectUserIDField;
            }
            set {
                this.objectUserIDField = value;
                this.RaisePropertyChanged("ObjectUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType SubObjectUserID {
            get {
                return this.subObjectUserIDField;
            }
            set {
                this.subObjectUserIDField = value;
                this.RaisePropertyChanged("SubObjectUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UserIDType LocationUserID {
            get {
                return this.locationUserIDField;
            }
            set {
                this.locationUserIDField = value;
                this.RaisePropertyChanged("LocationUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LocationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
                this.RaisePropertyChanged("LocationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string LocationInfo {
            get {
                return this.locationInfoField;
            }
            set {
                this.locationInfoField = value;
                this.RaisePropertyChanged("LocationInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string LocationVersion {
            get {
                return this.locationVersionField;
            }
            set {
                this.locationVersionField = value;
                this.RaisePropertyChanged("LocationVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CoordinatesType LocationCoordinates {
            get {
                return this.locationCoordinatesField;
            }
            set {
                this.locationCoordinatesField = value;
                this.RaisePropertyChanged("LocationCoordinates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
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
