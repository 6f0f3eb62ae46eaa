using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LocationDefinitionMachineType : ILocationDefinitionMachineType, INotifyPropertyChanged {

        private string locationKeyField;

        private string objectKeyField;

        private string subObjectKeyField;

        private UserIDType locationUserIDField;

        private string locationNameField;

        private string locationInfoField;

        private string locationVersionField;

        private System.DateTime harvestDateField;

        private bool harvestDateFieldSpecified;

        private CoordinatesType locationCoordinatesField;

        private string roadConditionField;

        #region Private Interface implementations

        IUserIDType IHasLocationUserID.LocationUserID { get => LocationUserID; set => LocationUserID = value is UserIDType @i ? @i : default; }
        StanForD2010.ICoordinatesType StanForD2010.ICommonLocationDefinitionType.LocationCoordinates { get => LocationCoordinates; set => LocationCoordinates = value is CoordinatesType @i ? @i : default; }

        #endregion

        /// <remarks/>
        [XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1, DataType="positiveInteger")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2, DataType="positiveInteger")]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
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
        [XmlElementAttribute(Order=4)]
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
        [XmlElementAttribute(Order=5)]
        public string LocationInfo {
            get {
                return this.locationInfoField;
            }
            set {
                this.locationInfoField = value;
                this.RaisePropertyChanged("LocationInfo");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public string LocationVersion {
            get {
                return this.locationVersionField;
            }
            set {
                this.locationVersionField = value;
                this.RaisePropertyChanged("LocationVersion");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=7)]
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
        [XmlIgnoreAttribute()]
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
        [XmlElementAttribute(Order=8)]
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
        [XmlElementAttribute(Order=9)]
        public string RoadCondition {
            get {
                return this.roadConditionField;
            }
            set {
                this.roadConditionField = value;
                this.RaisePropertyChanged("RoadCondition");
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
