using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Common = EvdaNix.Schema.StanForD.StanForD2010.Common;
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;
namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("SpeciesGroupInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class SpeciesGroupInstructionType : Serializer<SpeciesGroupInstructionType>, StanForD2010.ISpeciesGroupInstructionType, StanForD2010.IMessageDocumentType, StanForD2010.ISerializeableMessageDocumentType, StanForD2010.IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {

        private MessageHeaderType speciesGroupInstructionHeaderField;

        private SpeciesGroupDefinitionSpeciesGroupInstructionType[] speciesGroupDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 SpeciesGroupInstruction_V2p1.xsd";

        private string versionField = "2.1";

        private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);

        private bool versionDateFieldSpecified = true;

        public SpeciesGroupInstructionType() : base() {
            this.messageTypeField = MessageCategoryType.spi;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType SpeciesGroupInstructionHeader
        {
            get => this.speciesGroupInstructionHeaderField;
            set
            {
                this.speciesGroupInstructionHeaderField = value;
                this.RaisePropertyChanged("SpeciesGroupInstructionHeader");
            }
        }
        StanForD2010.IMessageHeaderType StanForD2010.ISpeciesGroupInstructionType.SpeciesGroupInstructionHeader { get => this.SpeciesGroupInstructionHeader; set => this.SpeciesGroupInstructionHeader = value as MessageHeaderType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=1)]
        public SpeciesGroupDefinitionSpeciesGroupInstructionType[] SpeciesGroupDefinition
        {
            get => this.speciesGroupDefinitionField;
            set
            {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] StanForD2010.ISpeciesGroupInstructionType.SpeciesGroupDefinition { get => this.SpeciesGroupDefinition; set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionSpeciesGroupInstructionType[]; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension
        {
            get => this.extensionField;
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        StanForD2010.IExtensionType StanForD2010.IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType
        {
            get => this.messageTypeField;
            set
            {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }
        StanForD2010.IMessageCategoryType StanForD2010.IMessageDocumentType.messageType { get => Transform.To(this.messageType); set => this.messageType = Transform.To(value); }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit
        {
            get => this.areaUnitField;
            set
            {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit
        {
            get => this.diameterUnitField;
            set
            {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit
        {
            get => this.lengthUnitField;
            set
            {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit
        {
            get => this.volumeUnitField;
            set
            {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit
        {
            get => this.weightUnitField;
            set
            {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get => this.versionField;
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate
        {
            get => this.versionDateField;
            set
            {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionDateSpecified
        {
            get => this.versionDateFieldSpecified;
            set
            {
                this.versionDateFieldSpecified = value;
                this.RaisePropertyChanged("versionDateSpecified");
            }
        }

        public static new SpeciesGroupInstructionType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(path);
        public static new SpeciesGroupInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(data);
        public static new SpeciesGroupInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(stream);
        public static new SpeciesGroupInstructionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(xmlElement);
        public static new SpeciesGroupInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<SpeciesGroupInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.DeserializeFromString(data, isBase64);
        internal static new SpeciesGroupInstructionType DeserializeAndTransformFunction(Stream stream, string version) =>
            ((version ?? (version = Serializer.GetVersion(stream))) == "2.1") ?
                BaseSerializer<SpeciesGroupInstructionType>.Deserialize(stream) :
                (SpeciesGroupInstructionType)Transform.To(Common.SpeciesGroupInstructionType.Deserialize(stream, version));

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
