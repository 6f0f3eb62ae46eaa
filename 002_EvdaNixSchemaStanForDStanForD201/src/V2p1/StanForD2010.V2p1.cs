namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
   [System.Xml.Serialization.XmlRootAttribute("ProductInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
   public class ProductInstructionType : Serializer<ProductInstructionType>, IProductInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
      public static ProductInstructionType Deserialize(string path, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(path);
      }
      public static ProductInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(data);
      }
      public static ProductInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(stream);
      }
      public static ProductInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(xmlElement);
      }
      public static ProductInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<ProductInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.DeserializeFromString(data, isBase64);
      }
      internal static ProductInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
         version = version ?? Serializer.GetVersion(stream);
         return version == "2.1" ? BaseSerializer<ProductInstructionType>.Deserialize(stream) : Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.ProductInstructionType.Deserialize(stream, version));
      }
      IExtensionType IHasExtension.Extension {
         get {return Extension;}
         set {Extension = value as ExtensionType;}
      }
      IMessageCategoryType IMessageDocumentType.messageType {
         get {return Transform.To(messageType);}
         set {messageType = Transform.To(value);}
      }
      StanForD2010.IProductDefinitionProductInstructionType[] IProductInstructionType.ProductDefinition {
         get {return ProductDefinition;}
         set {ProductDefinition = value as ProductDefinitionProductInstructionType[];}
      }
      StanForD2010.IMessageHeaderType IProductInstructionType.ProductInstructionHeader {
         get {return ProductInstructionHeader;}
         set {ProductInstructionHeader = value as MessageHeaderType;}
      }   
      [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
      public string schemaLocation = "urn:skogforsk:stanford2010 ProductInstruction_V2p1.xsd";
      
      private MessageHeaderType productInstructionHeaderField;
      
      private ProductDefinitionProductInstructionType[] productDefinitionField;
      
      private ExtensionType extensionField;
      
      private MessageCategoryType messageTypeField;
      
      private AreaUnitType areaUnitField;
      
      private DiameterUnitType diameterUnitField;
      
      private LengthUnitType lengthUnitField;
      
      private VolumeUnitType volumeUnitField;
      
      private WeightUnitType weightUnitField;
      
      private string versionField = "2.1";
      
      private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);

      private bool versionDateFieldSpecified = true;
      
      public ProductInstructionType() {
         messageTypeField = MessageCategoryType.pin;
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Order=0)]
      public MessageHeaderType ProductInstructionHeader {
         get {
            return this.productInstructionHeaderField;
         }
         set {
            this.productInstructionHeaderField = value;
            RaisePropertyChanged("ProductInstructionHeader");
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
      public ProductDefinitionProductInstructionType[] ProductDefinition {
         get {
            return this.productDefinitionField;
         }
         set {
            this.productDefinitionField = value;
            RaisePropertyChanged("ProductDefinition");
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Order=2)]
      public ExtensionType Extension {
         get {
            return this.extensionField;
         }
         set {
            this.extensionField = value;
            RaisePropertyChanged("Extension");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public MessageCategoryType messageType {
         get {
            return this.messageTypeField;
         }
         set {
            this.messageTypeField = value;
            RaisePropertyChanged("messageType");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public AreaUnitType areaUnit {
         get {
            return this.areaUnitField;
         }
         set {
            this.areaUnitField = value;
            RaisePropertyChanged("areaUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public DiameterUnitType diameterUnit {
         get {
            return this.diameterUnitField;
         }
         set {
            this.diameterUnitField = value;
            RaisePropertyChanged("diameterUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public LengthUnitType lengthUnit {
         get {
            return this.lengthUnitField;
         }
         set {
            this.lengthUnitField = value;
            RaisePropertyChanged("lengthUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public VolumeUnitType volumeUnit {
         get {
            return this.volumeUnitField;
         }
         set {
            this.volumeUnitField = value;
            RaisePropertyChanged("volumeUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public WeightUnitType weightUnit {
         get {
            return this.weightUnitField;
         }
         set {
            this.weightUnitField = value;
            RaisePropertyChanged("weightUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string version {
         get {
            return this.versionField;
         }
         set {
            this.versionField = value;
            RaisePropertyChanged("version");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
      public System.DateTime versionDate {
         get {
            return this.versionDateField;
         }
         set {
            this.versionDateField = value;
            RaisePropertyChanged("versionDate");
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool versionDateSpecified {
         get {
            return this.versionDateFieldSpecified;
         }
         set {
            this.versionDateFieldSpecified = value;
            RaisePropertyChanged("versionDateSpecified");
         }
      }   
      
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      
      protected void RaisePropertyChanged(string propertyName) {
         System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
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
   [System.Xml.Serialization.XmlRootAttribute("ObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
   public class ObjectInstructionType : Serializer<ObjectInstructionType>, IObjectInstructionType, StanForD2010.IObjectInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, IObjectInstructionBase, System.ComponentModel.INotifyPropertyChanged {
      public static ObjectInstructionType Deserialize(string path, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<ObjectInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(path);
      }
      public static ObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<ObjectInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(data);
      }
      public static ObjectInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<ObjectInstructionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(stream);
      }
      public static ObjectInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<ObjectInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(xmlElement);
      }
      public static ObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<ObjectInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.DeserializeFromString(data, isBase64);
      }
      internal static ObjectInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
         version = version ?? Serializer.GetVersion(stream);
         return version == "2.1" ? BaseSerializer<ObjectInstructionType>.Deserialize(stream) : Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.ObjectInstructionType.Deserialize(stream, version));
      }
      StanForD2010.IDiameterSectionDefinitionObjectInstructionType[] IObjectInstructionBase.DiameterSectionDefinition {
         get {return DiameterSectionDefinition;}
         set {DiameterSectionDefinition = value as DiameterSectionDefinitionObjectInstructionType[];}
      }   
      IExtensionType IHasExtension.Extension {
         get {return Extension;}
         set {Extension = value as ExtensionType;}
      }
      IMessageCategoryType IMessageDocumentType.messageType {
         get {return Transform.To(messageType);}
         set {messageType = Transform.To(value);}
      }
      StanForD2010.IObjectDefinitionObjectInstructionType[] IObjectInstructionType.ObjectDefinition {
         get {return ObjectDefinition;}
         set {ObjectDefinition = value as ObjectDefinitionObjectInstructionType[];}
      }
      StanForD2010.IMessageHeaderType StanForD2010.IObjectInstructionType.ObjectInstructionHeader {
         get {return ObjectInstructionHeader;}
         set {ObjectInstructionHeader = value as MessageHeaderType;}
      }   
      [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
      public string schemaLocation = "urn:skogforsk:stanford2010 ObjectInstruction_V2p1.xsd";
      
      private MessageHeaderType objectInstructionHeaderField;
      
      private ObjectDefinitionObjectInstructionType[] objectDefinitionField;
      
      private DiameterSectionDefinitionObjectInstructionType[] diameterSectionDefinitionField;
      
      private ExtensionType extensionField;
      
      private MessageCategoryType messageTypeField;
      
      private AreaUnitType areaUnitField;
      
      private DiameterUnitType diameterUnitField;
      
      private LengthUnitType lengthUnitField;
      
      private VolumeUnitType volumeUnitField;
      
      private WeightUnitType weightUnitField;
      
      private string versionField = "2.1";
      
      private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);
      
      private bool versionDateFieldSpecified = true;
      
      public ObjectInstructionType() {
         messageTypeField = MessageCategoryType.oin;
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Order=0)]
      public MessageHeaderType ObjectInstructionHeader {
         get {
            return this.objectInstructionHeaderField;
         }
         set {
            this.objectInstructionHeaderField = value;
            RaisePropertyChanged("ObjectInstructionHeader");
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=1)]
      public ObjectDefinitionObjectInstructionType[] ObjectDefinition {
         get {
            return this.objectDefinitionField;
         }
         set {
            this.objectDefinitionField = value;
            RaisePropertyChanged("ObjectDefinition");
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("DiameterSectionDefinition", Order=2)]
      public DiameterSectionDefinitionObjectInstructionType[] DiameterSectionDefinition {
         get {
            return this.diameterSectionDefinitionField;
         }
         set {
            this.diameterSectionDefinitionField = value;
            RaisePropertyChanged("DiameterSectionDefinition");
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Order=3)]
      public ExtensionType Extension {
         get {
            return this.extensionField;
         }
         set {
            this.extensionField = value;
            RaisePropertyChanged("Extension");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public MessageCategoryType messageType {
         get {
            return this.messageTypeField;
         }
         set {
            this.messageTypeField = value;
            RaisePropertyChanged("messageType");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public AreaUnitType areaUnit {
         get {
            return this.areaUnitField;
         }
         set {
            this.areaUnitField = value;
            RaisePropertyChanged("areaUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public DiameterUnitType diameterUnit {
         get {
            return this.diameterUnitField;
         }
         set {
            this.diameterUnitField = value;
            RaisePropertyChanged("diameterUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public LengthUnitType lengthUnit {
         get {
            return this.lengthUnitField;
         }
         set {
            this.lengthUnitField = value;
            RaisePropertyChanged("lengthUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public VolumeUnitType volumeUnit {
         get {
            return this.volumeUnitField;
         }
         set {
            this.volumeUnitField = value;
            RaisePropertyChanged("volumeUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public WeightUnitType weightUnit {
         get {
            return this.weightUnitField;
         }
         set {
            this.weightUnitField = value;
            RaisePropertyChanged("weightUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string version {
         get {
            return this.versionField;
         }
         set {
            this.versionField = value;
            RaisePropertyChanged("version");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
      public System.DateTime versionDate {
         get {
            return this.versionDateField;
         }
         set {
            this.versionDateField = value;
            RaisePropertyChanged("versionDate");
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool versionDateSpecified {
         get {
            return this.versionDateFieldSpecified;
         }
         set {
            this.versionDateFieldSpecified = value;
            RaisePropertyChanged("versionDateSpecified");
         }
      }   
      
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      
      protected void RaisePropertyChanged(string propertyName) {
         System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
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
   [System.Xml.Serialization.XmlRootAttribute("HarvestedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
   public class HarvestedProductionType : Serializer<HarvestedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, IHarvestedProductionType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
      IMessageCategoryType IMessageDocumentType.messageType {
         get {return Transform.To(messageType);}
         set {messageType = Transform.To(value);}
      }
      public static HarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(path);
      }
      public static HarvestedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(data);
      }
      public static HarvestedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(stream);
      }
      public static HarvestedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(xmlElement);
      }
      public static HarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) {
         return doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<HarvestedProductionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.DeserializeFromString(data, isBase64);
      }
      internal static HarvestedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
         version = version ?? Serializer.GetVersion(stream);
         return version == "2.1" ? BaseSerializer<HarvestedProductionType>.Deserialize(stream) : Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.HarvestedProductionType.Deserialize(stream, version));
      }
      StanForD2010.IMessageHeaderType IHarvestedProductionType.HarvestedProductionHeader {
         get {return HarvestedProductionHeader;}
         set {HarvestedProductionHeader = value as MessageHeaderType;}
      }
      StanForD2010.IMachineHarvestedProductionType[] IHarvestedProductionType.Machine {
         get {return Machine;}
         set {Machine = value as MachineHarvestedProductionType[];}
      }   
      IExtensionType IHasExtension.Extension {
         get {return Extension;}
         set {Extension = value as ExtensionType;}
      }   
      public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<string> hprFiles) {
         return MergedHpr.Merge(hprFiles, x => Deserialize(x));
      }   
      public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<System.IO.Stream> streams) {
         return MergedHpr.Merge(streams, x => Deserialize(x));
      }   
      public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<byte[]> bytes) {
         return MergedHpr.Merge(bytes, x => Deserialize(x));
      }   
      public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<IHarvestedProductionType> hprs) {
         return MergedHpr.Merge(hprs, x => StanForD2010.Transform.ToV2p1(x));
      }   
      [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
      public string schemaLocation = "urn:skogforsk:stanford2010 HarvestedProduction_V2p1.xsd";
      
      private MessageHeaderType harvestedProductionHeaderField;
      
      private MachineHarvestedProductionType[] machineField;
      
      private ExtensionType extensionField;
      
      private MessageCategoryType messageTypeField;
      
      private AreaUnitType areaUnitField;
      
      private DiameterUnitType diameterUnitField;
      
      private LengthUnitType lengthUnitField;
      
      private VolumeUnitType volumeUnitField;
      
      private WeightUnitType weightUnitField;
      
      private string versionField = "2.1";
      
      private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);

      private bool versionDateFieldSpecified = true;
      
      public HarvestedProductionType() {
         messageTypeField = MessageCategoryType.hpr;
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Order=0)]
      public MessageHeaderType HarvestedProductionHeader {
         get {
            return this.harvestedProductionHeaderField;
         }
         set {
            this.harvestedProductionHeaderField = value;
            RaisePropertyChanged("HarvestedProductionHeader");
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
      public MachineHarvestedProductionType[] Machine {
         get {
            return this.machineField;
         }
         set {
            this.machineField = value;
            RaisePropertyChanged("Machine");
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Order=2)]
      public ExtensionType Extension {
         get {
            return this.extensionField;
         }
         set {
            this.extensionField = value;
            RaisePropertyChanged("Extension");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public MessageCategoryType messageType {
         get {
            return this.messageTypeField;
         }
         set {
            this.messageTypeField = value;
            RaisePropertyChanged("messageType");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public AreaUnitType areaUnit {
         get {
            return this.areaUnitField;
         }
         set {
            this.areaUnitField = value;
            RaisePropertyChanged("areaUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public DiameterUnitType diameterUnit {
         get {
            return this.diameterUnitField;
         }
         set {
            this.diameterUnitField = value;
            RaisePropertyChanged("diameterUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public LengthUnitType lengthUnit {
         get {
            return this.lengthUnitField;
         }
         set {
            this.lengthUnitField = value;
            RaisePropertyChanged("lengthUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public VolumeUnitType volumeUnit {
         get {
            return this.volumeUnitField;
         }
         set {
            this.volumeUnitField = value;
            RaisePropertyChanged("volumeUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public WeightUnitType weightUnit {
         get {
            return this.weightUnitField;
         }
         set {
            this.weightUnitField = value;
            RaisePropertyChanged("weightUnit");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string version {
         get {
            return this.versionField;
         }
         set {
            this.versionField = value;
            RaisePropertyChanged("version");
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
      public System.DateTime versionDate {
         get {
            return this.versionDateField;
         }
         set {
            this.versionDateField = value;
            RaisePropertyChanged("versionDate");
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool versionDateSpecified {
         get {
            return this.versionDateFieldSpecified;
         }
         set {
            this.versionDateFieldSpecified = value;
            RaisePropertyChanged("versionDateSpecified");
         }
      }   
      
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      
      protected void RaisePropertyChanged(string propertyName) {
         System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
         if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
      }   
   }
}
