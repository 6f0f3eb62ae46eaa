namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    using System;
    using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
    using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
    using Err = EvdaNix.Schema.StanForD.StanForD2010;
    using Common = EvdaNix.Schema.StanForD.StanForD2010.Common;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ObjectInstructionType : Serializer<ObjectInstructionType>, V3p0.IObjectInstructionType, IObjectInstructionType, V2p1.IObjectInstructionBase, V3p0.IObjectInstructionBase, System.ComponentModel.INotifyPropertyChanged {
        V3p0.IObjectDefinitionObjectInstructionType V3p0.IObjectInstructionType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionObjectInstructionType; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ObjectInstruction_V3p4.xsd";

        private MessageHeaderType objectInstructionHeaderField;

        private ObjectDefinitionObjectInstructionType objectDefinitionField;

        private DiameterSectionDefinitionObjectInstructionType[] diameterSectionDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        private string versionField = "3.4";

        private System.DateTime versionDateField = new System.DateTime(2018, 2, 6);
        
        public static ObjectInstructionType Deserialize(String path, bool doTransform = true, String version = null) =>
            doTransform ? Err.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(path);

        public static ObjectInstructionType Deserialize(Byte[] data, bool doTransform = true, String version = null) =>
            doTransform ? Err.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(data);

        public static ObjectInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, String version = null) =>
            doTransform ? Err.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(stream);

        public static ObjectInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, String version = null) =>
            doTransform ? Err.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(xmlElement);

        public static ObjectInstructionType DeserializeFromString(String data, bool isBase64 = false, bool doTransform = true, String version = null) =>
            doTransform ? Err.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.DeserializeFromString(data, isBase64);

        internal static ObjectInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, String version) {
            version = version ?? Serializer.GetVersion(stream);
            return version == "3.4" ? BaseSerializer<ObjectInstructionType>.Deserialize(stream) : Transform.To(Common.ObjectInstructionType.Deserialize(stream, version));
        }
        
        Err.IMessageHeaderType IObjectInstructionType.ObjectInstructionHeader {
            get => ObjectInstructionHeader;
            set => ObjectInstructionHeader = value as MessageHeaderType;
        }
        
        IMessageCategoryType IMessageDocumentType.messageType	{
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }
        
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        
        IDiameterSectionDefinitionObjectInstructionType[] V2p1.IObjectInstructionBase.DiameterSectionDefinition {
            get => DiameterSectionDefinition;
            set => DiameterSectionDefinition = value as DiameterSectionDefinitionObjectInstructionType[];
        }
        
        IObjectDefinitionObjectInstructionType V3p0.IObjectInstructionBase.ObjectDefinition {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionObjectInstructionType; 
        }

        public ObjectInstructionType() => messageTypeField = MessageCategoryType.oin;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ObjectInstructionHeader {
            get {
                return this.objectInstructionHeaderField;
            }
            set {
                this.objectInstructionHeaderField = value;
                this.RaisePropertyChanged("ObjectInstructionHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ObjectDefinitionObjectInstructionType ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionDefinition", Order=2)]
        public DiameterSectionDefinitionObjectInstructionType[] DiameterSectionDefinition {
            get {
                return this.diameterSectionDefinitionField;
            }
            set {
                this.diameterSectionDefinitionField = value;
                this.RaisePropertyChanged("DiameterSectionDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
