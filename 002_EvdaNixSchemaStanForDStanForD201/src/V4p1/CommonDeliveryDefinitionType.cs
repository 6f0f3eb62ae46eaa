namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{

#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeliveryDefinitionForwardingDeliveryInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeliveryDefinitionWithDetailsType))]
    public partial class CommonDeliveryDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonDeliveryDefinitionBase, System.ComponentModel.INotifyPropertyChanged {
        private string deliveryUserIDField;

        private string deliveryNameField;

        private ModificationDateType modificationDateField;

        private InfoType deliveryInfoField;

        private VersionType deliveryVersionField;

        private string deliveryDestinationField;

        private decimal densityField;

        private LoadVolumeCategoryType forwardingVolumeCategoryField;

        private string deliveryPresentationOrderField;

        private ExtensionType extensionField;

        private string deliveryDescriptionField;

        IModificationDateType ICommonDeliveryDefinitionType.ModificationDate
        {
            get => ModificationDate;
            set => ModificationDate = value as ModificationDateType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase.DeliveryInfo
        {
            get => DeliveryInfo;
            set => DeliveryInfo = value as InfoType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase.DeliveryVersion
        {
            get => DeliveryVersion;
            set => DeliveryVersion = value as VersionType;
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        ILoadVolumeCategoryType EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonDeliveryDefinitionBase.ForwardingVolumeCategory
        {
            get => Transform.To(ForwardingVolumeCategory);
            set => ForwardingVolumeCategory = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DeliveryUserID {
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
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal Density {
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
        public LoadVolumeCategoryType ForwardingVolumeCategory {
            get {
                return this.forwardingVolumeCategoryField;
            }
            set {
                this.forwardingVolumeCategoryField = value;
                this.RaisePropertyChanged("ForwardingVolumeCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string DeliveryDescription {
            get {
                return this.deliveryDescriptionField;
            }
            set {
                this.deliveryDescriptionField = value;
                this.RaisePropertyChanged("DeliveryDescription");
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
