using System;
using System.IO;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardingObjectInstructionType : Serializer<ForwardingObjectInstructionType>, V3p0.IForwardingObjectInstructionType, IForwardingObjectInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType forwardingObjectInstructionHeaderField;
        
        private ObjectDefinitionForwardingObjectInstructionType objectDefinitionField;
        
        private LocationDefinitionType[] locationDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingObjectInstruction_V3p4.xsd";

        private string versionField = "3.4";
        
        private System.DateTime versionDateField = new System.DateTime(2018, 2, 6);
        
        /// <remarks/>
        public ForwardingObjectInstructionType() {
            this.messageTypeField = MessageCategoryType.foi;
        }
        
        public static ForwardingObjectInstructionType Deserialize(string path, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(path, version,
                    DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(path);
        }

        public static ForwardingObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(data, version,
                    DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(data);
        }
        
        
        public static ForwardingObjectInstructionType Deserialize(Stream stream, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(stream, version,
                    DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream);
        }

        public static ForwardingObjectInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(xmlElement, version,
                    DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(xmlElement);
        }
        
        public static ForwardingObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingObjectInstructionType>(data, isBase64, version,
                    DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.DeserializeFromString(data, isBase64);
        }

        internal static ForwardingObjectInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return version == "3.4"
                ? BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream)
                : Transform.To(
                    Common.ForwardingObjectInstructionType.Deserialize(stream, version));
        }

        StanForD2010.IMessageHeaderType IForwardingObjectInstructionType.ForwardingObjectInstructionHeader { get => this.ForwardingObjectInstructionHeader; set => this.ForwardingObjectInstructionHeader = value as MessageHeaderType; }

        IObjectDefinitionForwardingObjectInstructionType V3p0.IForwardingObjectInstructionType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionForwardingObjectInstructionType; }

        ILocationDefinitionType[] IForwardingObjectInstructionType.LocationDefinition { get => this.LocationDefinition; set => this.LocationDefinition = value as LocationDefinitionType[]; }

        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(this.messageType); set => this.messageType = Transform.To(value); }

        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardingObjectInstructionHeader {
            get {
                return this.forwardingObjectInstructionHeaderField;
            }
            set {
                this.forwardingObjectInstructionHeaderField = value;
                this.RaisePropertyChanged("ForwardingObjectInstructionHeader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ObjectDefinitionForwardingObjectInstructionType ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocationDefinition", Order=2)]
        public LocationDefinitionType[] LocationDefinition {
            get {
                return this.locationDefinitionField;
            }
            set {
                this.locationDefinitionField = value;
                this.RaisePropertyChanged("LocationDefinition");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
