namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionSpeciesGroupInstructionType : SpeciesGroupDefinitionType, ISpeciesGroupDefinitionSpeciesGroupInstructionType {
        IBarkFunctionSpeciesGroupInstructionType ISpeciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionSpeciesGroupInstructionType; }

        
        private SpeciesDefinitionType[] speciesDefinitionField;
        
        private GradesType gradesField;
        
        private BarkFunctionSpeciesGroupInstructionType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationSpeciesGroupInstructionType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private string speciesGroupPresentationOrderField;
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesDefinition", Order=0)]
        public SpeciesDefinitionType[] SpeciesDefinition {
            get {
                return this.speciesDefinitionField;
            }
            set {
                this.speciesDefinitionField = value;
                this.RaisePropertyChanged("SpeciesDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GradesType Grades {
            get {
                return this.gradesField;
            }
            set {
                this.gradesField = value;
                this.RaisePropertyChanged("Grades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BarkFunctionSpeciesGroupInstructionType BarkFunction {
            get {
                return this.barkFunctionField;
            }
            set {
                this.barkFunctionField = value;
                this.RaisePropertyChanged("BarkFunction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SoundKnotFunctionType SoundKnotFunction {
            get {
                return this.soundKnotFunctionField;
            }
            set {
                this.soundKnotFunctionField = value;
                this.RaisePropertyChanged("SoundKnotFunction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ButtEndProfileExtrapolationSpeciesGroupInstructionType ButtEndProfileExtrapolation {
            get {
                return this.buttEndProfileExtrapolationField;
            }
            set {
                this.buttEndProfileExtrapolationField = value;
                this.RaisePropertyChanged("ButtEndProfileExtrapolation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EstonianVolumeParametersType EstonianVolumeParameters {
            get {
                return this.estonianVolumeParametersField;
            }
            set {
                this.estonianVolumeParametersField = value;
                this.RaisePropertyChanged("EstonianVolumeParameters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=6)]
        public string SpeciesGroupPresentationOrder {
            get {
                return this.speciesGroupPresentationOrderField;
            }
            set {
                this.speciesGroupPresentationOrderField = value;
                this.RaisePropertyChanged("SpeciesGroupPresentationOrder");
            }
        }

        ISpeciesDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition { 
get => this.SpeciesDefinition; 
set => this.SpeciesDefinition = value as SpeciesDefinitionType[];
        }

        IGradesType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.Grades { 
get => this.Grades; 
            set => this.Grades = value as GradesType;
        }

        ISoundKnotFunctionType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.SoundKnotFunction { 
get => this.SoundKnotFunction; 
            set => this.SoundKnotFunction = value as SoundKnotFunctionType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.ButtEndProfileExtrapolation { 
get => this.ButtEndProfileExtrapolation; 
            set => this.ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationSpeciesGroupInstructionType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IEstonianVolumeParametersType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.EstonianVolumeParameters { 
get => this.EstonianVolumeParameters; 
            set => this.EstonianVolumeParameters = value as EstonianVolumeParametersType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType ISpeciesGroupDefinitionWithDetailsBase.BarkFunction { 
get => this.BarkFunction; 
            set => this.BarkFunction = value as BarkFunctionSpeciesGroupInstructionType;
        }

        IDBHHeightType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.DBHHeight { 
get => this.DBHHeight; 
            set => this.DBHHeight = value as DBHHeightType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MessageType : System.ComponentModel.INotifyPropertyChanged, IMessageType {
        
        private object itemField;
        
        private string documentNameField;
        
        private string schemaNameField;
        
        private CompressionType compressionField;
        
        private SignatureType[] signatureField;
        
        [System.Xml.Serialization.XmlElementAttribute("EmbeddedDocument", typeof(EmbeddedType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ExternalDocument", typeof(ExternalDocumentType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DocumentName {
            get {
                return this.documentNameField;
            }
            set {
                this.documentNameField = value;
                this.RaisePropertyChanged("DocumentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SchemaName {
            get {
                return this.schemaNameField;
            }
            set {
                this.schemaNameField = value;
                this.RaisePropertyChanged("SchemaName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CompressionType Compression {
            get {
                return this.compressionField;
            }
            set {
                this.compressionField = value;
                this.RaisePropertyChanged("Compression");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Signature", Order=4)]
        public SignatureType[] Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
                this.RaisePropertyChanged("Signature");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IMessageItemType EvdaNix.Schema.StanForD.StanForD2010.IMessageType.Item { 
            get => this.Item as IMessageItemType; 
            set => this.Item = value;
        }

        ISignatureType[] EvdaNix.Schema.StanForD.StanForD2010.IMessageType.Signature { 
            get => this.Signature; 
            set => this.Signature = value as SignatureType[];
        }

        ICompressionType IMessageType.Compression { 
            get => this.Compression; 
            set => this.Compression = value as CompressionType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StanForD2010EnvelopeHeaderType : System.ComponentModel.INotifyPropertyChanged, IStanForD2010EnvelopeHeaderType {
        
        private TransmissionInfoType[] transmissionInfoField;
        
        private ContactInformationType businessSenderField;
        
        private ContactInformationType businessReceiverField;
        
        [System.Xml.Serialization.XmlElementAttribute("TransmissionInfo", Order=0)]
        public TransmissionInfoType[] TransmissionInfo {
            get {
                return this.transmissionInfoField;
            }
            set {
                this.transmissionInfoField = value;
                this.RaisePropertyChanged("TransmissionInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ContactInformationType BusinessSender {
            get {
                return this.businessSenderField;
            }
            set {
                this.businessSenderField = value;
                this.RaisePropertyChanged("BusinessSender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ContactInformationType BusinessReceiver {
            get {
                return this.businessReceiverField;
            }
            set {
                this.businessReceiverField = value;
                this.RaisePropertyChanged("BusinessReceiver");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ITransmissionInfoType[] IStanForD2010EnvelopeHeaderType.TransmissionInfo { 
get => this.TransmissionInfo; 
            set => this.TransmissionInfo = value as TransmissionInfoType[];
        }

        IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessSender { 
get => this.BusinessSender; 
            set => this.BusinessSender = value as ContactInformationType;
        }

        IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessReceiver { 
get => this.BusinessReceiver; 
            set => this.BusinessReceiver = value as ContactInformationType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StanForD2010MessageType : System.ComponentModel.INotifyPropertyChanged, IStanForD2010MessageType {
        
        private MessageType messageDocumentField;
        
        private AttachmentType[] messageAttachmentField;
        
        private MessageCategoryType messageCategoryField;
        
        public StanForD2010MessageType() {
        }
        
        public StanForD2010MessageType(IMessageDocumentType message, string documentName = null) {
            this.messageCategory = Transform.To(message.messageType);
            this.MessageDocument = new MessageType() {
                DocumentName = documentName,
                Item = new EmbeddedType() {
                    Value = ((ISerializeableMessageDocumentType)message).SerializeToString(false)
                }
            };
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageType MessageDocument {
            get {
                return this.messageDocumentField;
            }
            set {
                this.messageDocumentField = value;
                this.RaisePropertyChanged("MessageDocument");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MessageAttachment", Order=1)]
        public AttachmentType[] MessageAttachment {
            get {
                return this.messageAttachmentField;
            }
            set {
                this.messageAttachmentField = value;
                this.RaisePropertyChanged("MessageAttachment");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageCategory {
            get {
                return this.messageCategoryField;
            }
            set {
                this.messageCategoryField = value;
                this.RaisePropertyChanged("messageCategory");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMessageType IStanForD2010MessageType.MessageDocument { 
get => this.MessageDocument; 
            set => this.MessageDocument = value as MessageType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IAttachmentType[] IStanForD2010MessageType.MessageAttachment { 
            get => this.MessageAttachment; 
            set => this.MessageAttachment = value as AttachmentType[];
        }

        IMessageCategoryType IStanForD2010MessageType.messageCategory { 
get => Transform.To(this.messageCategory); 
            set => this.messageCategory = Transform.To(value);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TransmissionInfoType : System.ComponentModel.INotifyPropertyChanged, ITransmissionInfoType {
        
        private UserIDType transmissionIDField;
        
        private System.DateTime transmissionTimeField;
        
        private string transmissionSenderField;
        
        private string transmissionReceiverField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType TransmissionID {
            get {
                return this.transmissionIDField;
            }
            set {
                this.transmissionIDField = value;
                this.RaisePropertyChanged("TransmissionID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime TransmissionTime {
            get {
                return this.transmissionTimeField;
            }
            set {
                this.transmissionTimeField = value;
                this.RaisePropertyChanged("TransmissionTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TransmissionSender {
            get {
                return this.transmissionSenderField;
            }
            set {
                this.transmissionSenderField = value;
                this.RaisePropertyChanged("TransmissionSender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TransmissionReceiver {
            get {
                return this.transmissionReceiverField;
            }
            set {
                this.transmissionReceiverField = value;
                this.RaisePropertyChanged("TransmissionReceiver");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IUserIDType ITransmissionInfoType.TransmissionID { 
get => this.TransmissionID; 
            set => this.TransmissionID = value as UserIDType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupTotalHarvestedProductionType : DataTableGroupType, IDataTableGroupTotalHarvestedProductionType {
        EvdaNix.Schema.StanForD.StanForD2010.IDataTableType[] IDataTableGroupTotalHarvestedProductionType.DataTable { get => DataTable; set => DataTable = value as DataTableType[]; }

        
        private string objectKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineTotalHarvestedProductionType : MachineType, IMachineTotalHarvestedProductionType {
        
        private SpeciesGroupDefinitionMachineType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private TotalType[] totalField;
        
        private DataTableGroupTotalHarvestedProductionType[] userDefinedDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionMachineType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=2)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Total", Order=3)]
        public TotalType[] Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupTotalHarvestedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ITotalType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType.Total { 
get => this.Total; 
            set => this.Total = value as TotalType[];
        }

        EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupTotalHarvestedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType.UserDefinedData { 
            get => this.UserDefinedData; 
            set => this.UserDefinedData = value as DataTableGroupTotalHarvestedProductionType[];
        }

        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition { 
get => this.ObjectDefinition; 
            set => this.ObjectDefinition = value as ObjectDefinitionMachineType[];
        }

        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition { 
get => this.SpeciesGroupDefinition; 
            set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionMachineType[];
        }

        EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType[] IMachineTotalHarvestedProductionType.ProductDefinition { 
get => this.ProductDefinition; 
set => this.ProductDefinition = value as ProductDefinitionMachineType[];
        }
    }
}
