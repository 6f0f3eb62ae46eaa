      namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    #pragma warning disable 1591

        using System.Diagnostics;
        using System.Xml.Serialization;
        using System;
        using System.Xml;
        using System.ComponentModel;

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
        [System.Xml.Serialization.XmlRootAttribute("UserDefinedDataInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
        public class UserDefinedDataInstructionType : Serializer<UserDefinedDataInstructionType>, IMessageDocumentType, ISerializeableMessageDocumentType, System.ComponentModel.INotifyPropertyChanged {
            private MessageHeaderType userDefinedDataInstructionHeaderField;

            private DataTableGroupDefinitionType[] userDefinedDataDefinitionField;

            private ExtensionType extensionField;

            private MessageCategoryType messageTypeField;

            private AreaUnitType areaUnitField;

            private DiameterUnitType diameterUnitField;

            private LengthUnitType lengthUnitField;

            private VolumeUnitType volumeUnitField;

            private WeightUnitType weightUnitField;

            private string versionField;

            private System.DateTime versionDateField;

            IMessageCategoryType IMessageDocumentType.messageType { get { return Transform.To(this.messageType); } set { this.messageType = Transform.To(value); } }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
            public string schemaLocation = "urn:skogforsk:stanford2010 UserDefinedDataInstruction_V3p1.xsd";

            /// <remarks/>
            public UserDefinedDataInstructionType() {
                this.messageTypeField = MessageCategoryType.udi;
                this.versionField = "3.1";
                this.versionDateField = new System.DateTime(2015, 2, 6);
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public MessageHeaderType UserDefinedDataInstructionHeader {
                get {
                    return this.userDefinedDataInstructionHeaderField;
                }
                set {
                    this.userDefinedDataInstructionHeaderField = value;
                    this.RaisePropertyChanged("UserDefinedDataInstructionHeader");
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
            [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroupDefinition", IsNullable=false)]
            public DataTableGroupDefinitionType[] UserDefinedDataDefinition {
                get {
                    return this.userDefinedDataDefinitionField;
                }
                set {
                    this.userDefinedDataDefinitionField = value;
                    this.RaisePropertyChanged("UserDefinedDataDefinition");
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

            /// <remarks/>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <remarks/>
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
        [System.Xml.Serialization.XmlRootAttribute("StanForD2010Envelope", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
        public class StanForD2010EnvelopeType : Serializer<StanForD2010EnvelopeType>, IMessageDocumentType, ISerializeableMessageDocumentType, IStanForD2010EnvelopeType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
            private StanForD2010EnvelopeHeaderType stanForD2010EnvelopeHeaderField;

            private StanForD2010MessageType[] stanForD2010MessageField;

            private ExtensionType extensionField;

            private MessageCategoryType messageTypeField;

            private string versionField;

            private System.DateTime versionDateField;

            public static StanForD2010EnvelopeType Deserialize(string path, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(path); }
            public static StanForD2010EnvelopeType Deserialize(byte[] data, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(data); }
            public static StanForD2010EnvelopeType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(stream); }
            public static StanForD2010EnvelopeType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(xmlElement); }
            public static StanForD2010EnvelopeType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<StanForD2010EnvelopeType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.DeserializeFromString(data, isBase64); }

            internal static StanForD2010EnvelopeType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
                version = version ?? Serializer.GetVersion(stream);
                return (version == "3.1") ? BaseSerializer<StanForD2010EnvelopeType>.Deserialize(stream) : Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.StanForD2010EnvelopeType.Deserialize(stream, version));
            }

            IStanForD2010EnvelopeHeaderType StanForD2010.IStanForD2010EnvelopeType.StanForD2010EnvelopeHeader { get { return this.StanForD2010EnvelopeHeader; } set { this.StanForD2010EnvelopeHeader = value as StanForD2010EnvelopeHeaderType; } }

            IStanForD2010MessageType[] StanForD2010.IStanForD2010EnvelopeType.StanForD2010Message { get { return this.StanForD2010Message; } set { this.StanForD2010Message = value as StanForD2010MessageType[]; } }

            IExtensionType IHasExtension.Extension { get { return this.Extension; } set { this.Extension = value as ExtensionType; } }

            IMessageCategoryType IMessageDocumentType.messageType { get { return Transform.To(this.messageType); } set { this.messageType = Transform.To(value); } }

            /// <exclude/>
            IStanForD2010EnvelopeType IStanForD2010EnvelopeType.Add(IMessageDocumentType message, string documentName) { 
              return this.Add(message, documentName);
            }
            /// <exclude/>
            public StanForD2010EnvelopeType Add(IMessageDocumentType message, string documentName = null) { 
              this.StanForD2010Message = EvdaNix.Schema.StanForD.StanForD2010.Transform.Add(this.StanForD2010Message, new StanForD2010MessageType(message, documentName));
              return this;
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
            public string schemaLocation = "urn:skogforsk:stanford2010 StanForD2010Envelope_V3p1.xsd";

            /// <remarks/>
            public StanForD2010EnvelopeType() {
                this.messageTypeField = MessageCategoryType.env;
                this.versionField = "3.1";
                this.versionDateField = new System.DateTime(2015, 2, 6);
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public StanForD2010EnvelopeHeaderType StanForD2010EnvelopeHeader {
                get {
                    return this.stanForD2010EnvelopeHeaderField;
                }
                set {
                    this.stanForD2010EnvelopeHeaderField = value;
                    this.RaisePropertyChanged("StanForD2010EnvelopeHeader");
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("StanForD2010Message", Order=1)]
            public StanForD2010MessageType[] StanForD2010Message {
                get {
                    return this.stanForD2010MessageField;
                }
                set {
                    this.stanForD2010MessageField = value;
                    this.RaisePropertyChanged("StanForD2010Message");
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

            /// <remarks/>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <remarks/>
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
        [System.Xml.Serialization.XmlRootAttribute("SpeciesGroupInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
        public class SpeciesGroupInstructionType : Serializer<SpeciesGroupInstructionType>, ISpeciesGroupInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
            private MessageHeaderType speciesGroupInstructionHeaderField;

            private SpeciesGroupDefinitionSpeciesGroupInstructionType[] speciesGroupDefinitionField;

            private ExtensionType extensionField;

            private MessageCategoryType messageTypeField;

            private AreaUnitType areaUnitField;

            private DiameterUnitType diameterUnitField;

            private LengthUnitType lengthUnitField;

            private VolumeUnitType volumeUnitField;

            private WeightUnitType weightUnitField;

            private string versionField;

            private System.DateTime versionDateField;

            public static SpeciesGroupInstructionType Deserialize(string path, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(path); }
            public static SpeciesGroupInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(data); }
            public static SpeciesGroupInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(stream); }
            public static SpeciesGroupInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(xmlElement); }
            public static SpeciesGroupInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) { return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<SpeciesGroupInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.DeserializeFromString(data, isBase64); }

            internal static SpeciesGroupInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
                version = version ?? Serializer.GetVersion(stream);
                return (version == "3.1") ? BaseSerializer<SpeciesGroupInstructionType>.Deserialize(stream) : Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.SpeciesGroupInstructionType.Deserialize(stream, version));
            }

            IMessageHeaderType ISpeciesGroupInstructionType.SpeciesGroupInstructionHeader { get { return this.SpeciesGroupInstructionHeader; } set { this.SpeciesGroupInstructionHeader = value as MessageHeaderType; } }

            IMessageCategoryType IMessageDocumentType.messageType { get { return Transform.To(this.messageType); } set { this.messageType = Transform.To(value); } }

            ISpeciesGroupDefinitionSpeciesGroupInstructionType[] ISpeciesGroupInstructionType.SpeciesGroupDefinition { get { return this.SpeciesGroupDefinition; } set { this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionSpeciesGroupInstructionType[]; } }

            IExtensionType IHasExtension.Extension { get { return this.Extension; } set { this.Extension = value as ExtensionType; } }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
            public string schemaLocation = "urn:skogforsk:stanford2010 SpeciesGroupInstruction_V3p1.xsd";

            /// <remarks/>
            public SpeciesGroupInstructionType() {
                this.messageTypeField = MessageCategoryType.spi;
                this.versionField = "3.1";
                this.versionDateField = new System.DateTime(2015, 2, 6);
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public MessageHeaderType SpeciesGroupInstructionHeader {
                get {
                    return this.speciesGroupInstructionHeaderField;
                }
                set {
                    this.speciesGroupInstructionHeaderField = value;
                    this.RaisePropertyChanged("SpeciesGroupInstructionHeader");
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=1)]
            public SpeciesGroupDefinitionSpeciesGroupInstructionType[] SpeciesGroupDefinition {
                get {
                    return this.speciesGroupDefinitionField;
                }
                set {
                    this.speciesGroupDefinitionField = value;
                    this.RaisePropertyChanged("SpeciesGroupDefinition");
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

            /// <remarks/>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <remarks/>
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
}
