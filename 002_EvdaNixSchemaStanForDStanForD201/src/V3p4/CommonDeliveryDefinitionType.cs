namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeliveryDefinitionForwardingDeliveryInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeliveryDefinitionWithDetailsType))]
    public class CommonDeliveryDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionType, System.ComponentModel.INotifyPropertyChanged
    {
        
        private UserIDType deliveryUserIDField;
        
        private string deliveryNameField;
        
        private ModificationDateType modificationDateField;
        
        private InfoType deliveryInfoField;
        
        private VersionType deliveryVersionField;
        
        private string deliveryDestinationField;
        
        private DensityType[] densityField;
        
        private string deliveryPresentationOrderField;
        
        private ExtensionType extensionField;
        
        private string deliveryDescriptionField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public InfoType DeliveryInfo {
            get {
                return this.deliveryInfoField;
            }
            set {
                this.deliveryInfoField = value;
                this.RaisePropertyChanged("DeliveryInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VersionType DeliveryVersion {
            get {
                return this.deliveryVersionField;
            }
            set {
                this.deliveryVersionField = value;
                this.RaisePropertyChanged("DeliveryVersion");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string DeliveryPresentationOrder {
            get {
                return this.deliveryPresentationOrderField;
            }
            set {
                this.deliveryPresentationOrderField = value;
                this.RaisePropertyChanged("DeliveryPresentationOrder");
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string DeliveryDescription {
            get {
                return this.deliveryDescriptionField;
            }
            set {
                this.deliveryDescriptionField = value;
                this.RaisePropertyChanged("DeliveryDescription");
            }
        }

        IModificationDateType ICommonDeliveryDefinitionType.ModificationDate { get => ModificationDate;  set => ModificationDate = value as ModificationDateType; }
        
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase.DeliveryUserID { get => DeliveryUserID;  set => DeliveryUserID = value as UserIDType; }
        
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDensityType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase.Density { get => Density;  set => Density = value as DensityType[] ?? (value == null ? null : System.Array.ConvertAll(value, x => x as DensityType)); }
        
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase.DeliveryInfo { get => DeliveryInfo;  set => DeliveryInfo = value as InfoType; }
        
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase.DeliveryVersion { get => DeliveryVersion;  set => DeliveryVersion = value as VersionType; }
        
        IExtensionType IHasExtension.Extension { get => Extension;  set => Extension = value as ExtensionType; }

        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property that has changed.
        /// </param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
