namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionForwardingDeliveryInstructionType : IDeliveryDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionBase, IHasProductUserIDs, EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserIDs, System.ComponentModel.INotifyPropertyChanged {

        
        private UserIDType deliveryUserIDField;
        
        private string deliveryNameField;
        
        private ModificationDateType modificationDateField;
        
        private string deliveryInfoField;
        
        private string deliveryVersionField;
        
        private string deliveryDestinationField;
        
        private DensityType[] densityField;
        
        private UserIDType[] productUserIDField;
        
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType.ModificationDate {
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = value as ModificationDateType;
            }
        }
        
        IUserIDType ICommonDeliveryDefinitionBase.DeliveryUserID {
            get {
                return this.DeliveryUserID;
            }
            set {
                this.DeliveryUserID = value as UserIDType;
            }
        }
        
        IDensityType[] ICommonDeliveryDefinitionBase.Density {
            get {
                return this.Density;
            }
            set {
                this.Density = value as DensityType[];
            }
        }
        
        IUserIDType[] IHasProductUserIDs.ProductUserID {
            get {
                return this.ProductUserID;
            }
            set {
                this.ProductUserID = value as UserIDType[];
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType DeliveryUserID {
            get {
                return this.deliveryUserIDField;
            }
            set {
                this.deliveryUserIDField = value;
                this.RaisePropertyChanged("DeliveryUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DeliveryName {
            get {
                return this.deliveryNameField;
            }
            set {
                this.deliveryNameField = value;
                this.RaisePropertyChanged("DeliveryName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DeliveryInfo {
            get {
                return this.deliveryInfoField;
            }
            set {
                this.deliveryInfoField = value;
                this.RaisePropertyChanged("DeliveryInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DeliveryVersion {
            get {
                return this.deliveryVersionField;
            }
            set {
                this.deliveryVersionField = value;
                this.RaisePropertyChanged("DeliveryVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DeliveryDestination {
            get {
                return this.deliveryDestinationField;
            }
            set {
                this.deliveryDestinationField = value;
                this.RaisePropertyChanged("DeliveryDestination");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Density", Order=6)]
        public DensityType[] Density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
                this.RaisePropertyChanged("Density");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=7)]
        public UserIDType[] ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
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
