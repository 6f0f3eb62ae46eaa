namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using V3p0 = StanForD2010.V3p0;
    using Common = StanForD2010.Common;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardedProductionType : Serializer<ForwardedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, V3p0.IForwardedProductionType, IForwardedProductionType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType forwardedProductionHeaderField;
        
        private MachineForwardedProductionType[] machineField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField = "4.0";
        
        private System.DateTime versionDateField = new System.DateTime(2022, 8, 15);
        
        private CoordinateReferenceSystemType coordinateReferenceSystemField;

        /// for xsi:schemaLocation. schemaLocation is a pair of a namespace URI reference and a hint of where to find the schema. We hardwire it for now.
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardedProduction_V4p0.xsd";

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardedProductionHeader {
            get {
                return this.forwardedProductionHeaderField;
            }
            set {
                this.forwardedProductionHeaderField = value;
                this.RaisePropertyChanged("ForwardedProductionHeader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineForwardedProductionType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CoordinateReferenceSystemType coordinateReferenceSystem {
            get {
                return this.coordinateReferenceSystemField;
            }
            set {
                this.coordinateReferenceSystemField = value;
                this.RaisePropertyChanged("coordinateReferenceSystem");
            }
        }
        
        public ForwardedProductionType() {
            this.messageTypeField = MessageCategoryType.fpr;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public static ForwardedProductionType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform switch { true => StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction), _ => BaseSerializer<ForwardedProductionType>.Deserialize(path) };
        public static ForwardedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform switch { true => StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction), _ => BaseSerializer<ForwardedProductionType>.Deserialize(data) };
        public static ForwardedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null)
            => doTransform switch { true => StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction), _ => BaseSerializer<ForwardedProductionType>.Deserialize(stream) };
        public static ForwardedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform switch { true => StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction), _ => BaseSerializer<ForwardedProductionType>.Deserialize(xmlElement) };
        public static ForwardedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform switch { true => StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction), _ => BaseSerializer<ForwardedProductionType>.DeserializeFromString(data, isBase64) };
        internal static ForwardedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version ??= Serializer.GetVersion(stream);
            return version switch {
                "4.0" => BaseSerializer<ForwardedProductionType>.Deserialize(stream),
                _ => Common.ForwardedProductionType.Deserialize(stream, version).To()
            };
        }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        IMessageHeaderType IForwardedProductionType.ForwardedProductionHeader { get => ForwardedProductionHeader; set => ForwardedProductionHeader = value as MessageHeaderType; }
        EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType[] IForwardedProductionType.Machine { get => Machine; set => Machine = value as MachineForwardedProductionType[]; }
        IMessageCategoryType IMessageDocumentType.messageType { get => messageType.To(); set => messageType = value.To(); }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
