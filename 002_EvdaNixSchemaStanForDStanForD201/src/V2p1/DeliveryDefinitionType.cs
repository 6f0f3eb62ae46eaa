using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class DeliveryDefinitionType : IDeliveryDefinitionWithDetailsType, INotifyPropertyChanged {
        IUserIDType IDeliveryDefinitionWithDetailsType.DeliveryUserID { get => DeliveryUserID; set => DeliveryUserID = value as UserIDType; }
        IDensityType[] IDeliveryDefinitionWithDetailsType.Density { get => Density; set => Density = value as DensityType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType IDeliveryDefinitionWithDetailsType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }

        
        private string deliveryKeyField;
        
        private UserIDType deliveryUserIDField;
        
        private string deliveryNameField;
        
        private ModificationDateType modificationDateField;
        
        private string deliveryInfoField;
        
        private string deliveryVersionField;
        
        private string deliveryDestinationField;
        
        private DeliveryEstimationType deliveryEstimationField;
        
        private DensityType[] densityField;
        
        private string[] productKeyField;

        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType.ModificationDate
        {
            get { return this.ModificationDate; }
            set { this.ModificationDate = value as ModificationDateType; }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IDeliveryEstimationType EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType.DeliveryEstimation
        {
            get { return this.DeliveryEstimation; }
            set { this.DeliveryEstimation = value as DeliveryEstimationType; }
        }

        IUserIDType ICommonDeliveryDefinitionBase.DeliveryUserID
        {
            get { return this.DeliveryUserID; }
            set { this.DeliveryUserID = value as UserIDType; }
        }

        IDensityType[] ICommonDeliveryDefinitionBase.Density
        {
            get { return this.Density; }
            set { this.Density = value as DensityType[]; }
        }
        
        /// <remarks/>
        [XmlElement(DataType="positiveInteger", Order=0)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public UserIDType DeliveryUserID {
            get {
                return this.deliveryUserIDField;
            }
            set {
                this.deliveryUserIDField = value;
                this.RaisePropertyChanged("DeliveryUserID");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=2)]
        public string DeliveryName {
            get {
                return this.deliveryNameField;
            }
            set {
                this.deliveryNameField = value;
                this.RaisePropertyChanged("DeliveryName");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=3)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=4)]
        public string DeliveryInfo {
            get {
                return this.deliveryInfoField;
            }
            set {
                this.deliveryInfoField = value;
                this.RaisePropertyChanged("DeliveryInfo");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=5)]
        public string DeliveryVersion {
            get {
                return this.deliveryVersionField;
            }
            set {
                this.deliveryVersionField = value;
                this.RaisePropertyChanged("DeliveryVersion");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=6)]
        public string DeliveryDestination {
            get {
                return this.deliveryDestinationField;
            }
            set {
                this.deliveryDestinationField = value;
                this.RaisePropertyChanged("DeliveryDestination");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=7)]
        public DeliveryEstimationType DeliveryEstimation {
            get {
                return this.deliveryEstimationField;
            }
            set {
                this.deliveryEstimationField = value;
                this.RaisePropertyChanged("DeliveryEstimation");
            }
        }
        
        /// <remarks/>
        [XmlElement("Density", Order=8)]
        public DensityType[] Density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
                this.RaisePropertyChanged("Density");
            }
        }
        
        /// <remarks/>
        [XmlElement("ProductKey", DataType="nonNegativeInteger", Order=9)]
        public string[] ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
