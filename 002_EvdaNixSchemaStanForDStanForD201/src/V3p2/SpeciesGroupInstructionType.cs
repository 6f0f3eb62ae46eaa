using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [XmlRoot("SpeciesGroupInstruction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class SpeciesGroupInstructionType : Serializer<SpeciesGroupInstructionType>, ISpeciesGroupInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, INotifyPropertyChanged {

        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 SpeciesGroupInstruction_V3p2.xsd";

        private MessageHeaderType speciesGroupInstructionHeaderField;

        private SpeciesGroupDefinitionSpeciesGroupInstructionType[] speciesGroupDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        private string versionField = "3.2";

        private System.DateTime versionDateField = new System.DateTime(2016, 2, 4);

        public SpeciesGroupInstructionType() {
            this.messageTypeField = MessageCategoryType.spi;
        }

        [XmlElement(Order = 0)]
        public MessageHeaderType SpeciesGroupInstructionHeader {
            get {
                return this.speciesGroupInstructionHeaderField;
            }
            set {
                this.speciesGroupInstructionHeaderField = value;
                this.RaisePropertyChanged("SpeciesGroupInstructionHeader");
            }
        }

        [XmlElement("SpeciesGroupDefinition", Order = 1)]
        public SpeciesGroupDefinitionSpeciesGroupInstructionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [XmlElement(Order = 2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        [XmlAttribute]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }

        [XmlAttribute]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }

        [XmlAttribute]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }

        [XmlAttribute]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }

        [XmlAttribute]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }

        [XmlAttribute]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }

        [XmlAttribute]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }
        public static SpeciesGroupInstructionType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(path, version, DeserializeAndTransformFunction) : Serializer<SpeciesGroupInstructionType>.Deserialize(path);
        public static SpeciesGroupInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(data, version, DeserializeAndTransformFunction) : Serializer<SpeciesGroupInstructionType>.Deserialize(data);
        public static SpeciesGroupInstructionType Deserialize(Stream stream, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(stream, version, DeserializeAndTransformFunction) : Serializer<SpeciesGroupInstructionType>.Deserialize(stream);
        public static SpeciesGroupInstructionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : Serializer<SpeciesGroupInstructionType>.Deserialize(xmlElement);
        public static SpeciesGroupInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<SpeciesGroupInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : Serializer<SpeciesGroupInstructionType>.DeserializeFromString(data, isBase64);
        internal static SpeciesGroupInstructionType DeserializeAndTransformFunction(Stream stream, string version) {
            version = version ?? GetVersion(stream);
            switch (version) {
                case "3.2":
                    return Serializer<SpeciesGroupInstructionType>.Deserialize(stream);
                default:
                    return (SpeciesGroupInstructionType)Transform.To(StanForD2010.Common.SpeciesGroupInstructionType.Deserialize(stream, version));
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IMessageHeaderType ISpeciesGroupInstructionType.SpeciesGroupInstructionHeader {
            get {
                return this.SpeciesGroupInstructionHeader;
            }
            set {
                this.SpeciesGroupInstructionHeader = value as MessageHeaderType;
            }
        }

        IMessageCategoryType IMessageDocumentType.messageType {
            get {
                return Transform.To(this.messageType);
            }
            set {
                this.messageType = Transform.To(value);
            }
        }

        ISpeciesGroupDefinitionSpeciesGroupInstructionType[] ISpeciesGroupInstructionType.SpeciesGroupDefinition {
            get {
                return this.SpeciesGroupDefinition;
            }
            set {
                this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionSpeciesGroupInstructionType[];
            }
        }

        IExtensionType IHasExtension.Extension {
            get {
                return Extension;
            }
            set {
                this.Extension = value as ExtensionType;
            }
        }
    }
}
