#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingDeliveryInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public partial class ForwardingDeliveryInstructionType : object, System.ComponentModel.INotifyPropertyChanged, IUnitHeaderType, IMessageHeaderType {
        
        private MessageHeaderType forwardingDeliveryInstructionHeaderField;
        
        private SpeciesGroupDefinitionForwardingDeliveryInstructionType[] speciesGroupDefinitionField;
        
        private ProductDefinitionForwardingDeliveryInstructionType[] productDefinitionField;
        
        private DeliveryDefinitionForwardingDeliveryInstructionType[] deliveryDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField;
        
        private System.DateTime versionDateField;
        
        private bool versionDateFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingDeliveryInstruction_V2p1.xsd";
        
        public ForwardingDeliveryInstructionType() {
            this.messageTypeField = MessageCategoryType.fdi;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardingDeliveryInstructionHeader {
            get {
                return this.forwardingDeliveryInstructionHeaderField;
            }
            set {
                this.forwardingDeliveryInstructionHeaderField = value;
                this.RaisePropertyChanged("ForwardingDeliveryInstructionHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=1)]
        public SpeciesGroupDefinitionForwardingDeliveryInstructionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=2)]
        public ProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=3)]
        public DeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionDateSpecified {
            get {
                return this.versionDateFieldSpecified;
            }
            set {
                this.versionDateFieldSpecified = value;
                this.RaisePropertyChanged("versionDateSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionForwardingDeliveryInstructionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ModificationDateType speciesGroupModificationDateField;

        private UserIDType speciesGroupUserIDField;

        private string speciesGroupNameField;

        private string speciesGroupInfoField;

        private string speciesGroupVersionField;

        private StemTypeDefinitionType[] stemTypeDefinitionField;

        private LoggingOrganisationType loggingOrganisationField;

        private ExtensionType extensionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType SpeciesGroupModificationDate {
            get {
                return this.speciesGroupModificationDateField;
            }
            set {
                this.speciesGroupModificationDateField = value;
                this.RaisePropertyChanged("SpeciesGroupModificationDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SpeciesGroupName {
            get {
                return this.speciesGroupNameField;
            }
            set {
                this.speciesGroupNameField = value;
                this.RaisePropertyChanged("SpeciesGroupName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SpeciesGroupInfo {
            get {
                return this.speciesGroupInfoField;
            }
            set {
                this.speciesGroupInfoField = value;
                this.RaisePropertyChanged("SpeciesGroupInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SpeciesGroupVersion {
            get {
                return this.speciesGroupVersionField;
            }
            set {
                this.speciesGroupVersionField = value;
                this.RaisePropertyChanged("SpeciesGroupVersion");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StemTypeDefinition", Order=5)]
        public StemTypeDefinitionType[] StemTypeDefinition {
            get {
                return this.stemTypeDefinitionField;
            }
            set {
                this.stemTypeDefinitionField = value;
                this.RaisePropertyChanged("StemTypeDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LoggingOrganisationType LoggingOrganisation {
            get {
                return this.loggingOrganisationField;
            }
            set {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ProductDefinitionForwardingDeliveryInstructionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType productUserIDField;

        private ClassifiedProductDefinitionForwardingDeliveryInstructionType itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", Order=1)]
        public ClassifiedProductDefinitionForwardingDeliveryInstructionType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionForwardingDeliveryInstructionType))]
    public abstract partial class CommonProductDefinitionForwardingDeliveryInstructionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productNameField;

        private UserIDType speciesGroupUserIDField;

        private ModificationDateType modificationDateField;

        private string productInfoField;

        private string productVersionField;

        private ContactInformationType productBuyerField;

        private LoggingOrganisationType loggingOrganisationField;

        private ContactInformationType[] productDestinationField;

        private string productGroupNameField;

        private string stemTypeCodeField;

        private ExtensionType extensionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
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
        public string ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ContactInformationType ProductBuyer {
            get {
                return this.productBuyerField;
            }
            set {
                this.productBuyerField = value;
                this.RaisePropertyChanged("ProductBuyer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LoggingOrganisationType LoggingOrganisation {
            get {
                return this.loggingOrganisationField;
            }
            set {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProductDestination", Order=7)]
        public ContactInformationType[] ProductDestination {
            get {
                return this.productDestinationField;
            }
            set {
                this.productDestinationField = value;
                this.RaisePropertyChanged("ProductDestination");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string StemTypeCode {
            get {
                return this.stemTypeCodeField;
            }
            set {
                this.stemTypeCodeField = value;
                this.RaisePropertyChanged("StemTypeCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DeliveryDefinitionForwardingDeliveryInstructionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType deliveryUserIDField;

        private string deliveryNameField;

        private ModificationDateType modificationDateField;

        private string deliveryInfoField;

        private string deliveryVersionField;

        private string deliveryDestinationField;

        private DensityType[] densityField;

        private UserIDType[] productUserIDField;
        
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

#pragma warning restore 1591
