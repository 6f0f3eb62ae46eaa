using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.Common;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    [System.Xml.Serialization.XmlRootAttribute("ForwardedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public class ForwardedProductionType: Serializer<ForwardedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, IForwardedProductionType, INotifyPropertyChanged {
        
        private MessageHeaderType forwardedProductionHeaderField;
        
        private MachineForwardedProductionType[] machineField;
        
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

        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardedProduction_V2p1.xsd";
        
        public ForwardedProductionType() {
            this.messageTypeField = MessageCategoryType.fpr;
        }
        
        [XmlElement(Order = 0)]
        public MessageHeaderType ForwardedProductionHeader {
            get {
                return this.forwardedProductionHeaderField;
            }
            set {
                this.forwardedProductionHeaderField = value;
                this.RaisePropertyChanged("ForwardedProductionHeader");
            }
        }
        
        [XmlElement("Machine", Order = 1)]
        public MachineForwardedProductionType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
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
        
        [XmlAttribute()]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }
        
        [XmlAttribute()]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }
        
        [XmlAttribute()]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }
        
        [XmlAttribute()]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }
        
        [XmlAttribute()]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }
        
        [XmlAttribute()]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }
        
        [XmlAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        [XmlAttribute(DataType="date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }
        
        [XmlIgnore()]
        public bool versionDateSpecified {
            get {
                return this.versionDateFieldSpecified;
            }
            set {
                this.versionDateFieldSpecified = value;
                this.RaisePropertyChanged("versionDateSpecified");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMessageHeaderType EvdaNix.Schema.StanForD.StanForD2010.IForwardedProductionType.ForwardedProductionHeader
        {
            get => this.ForwardedProductionHeader;
            set => this.ForwardedProductionHeader = value as MessageHeaderType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IForwardedProductionType.Machine
        {
            get => this.Machine;
            set => this.Machine = value as MachineForwardedProductionType[];
        }

        IMessageCategoryType IMessageDocumentType.messageType
        {
            get => messageType.To();
            set => messageType = value.To();
        }

        public static ForwardedProductionType Deserialize(System.String path, System.Boolean doTransform = true,
            System.String version = null) =>
            doTransform
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardedProductionType>.Deserialize(path);

        public static ForwardedProductionType Deserialize(System.Byte[] data, System.Boolean doTransform = true,
            System.String version = null) =>
            doTransform
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardedProductionType>.Deserialize(data);

        public static ForwardedProductionType Deserialize(System.IO.Stream stream, System.Boolean doTransform = true,
            System.String version = null) =>
            doTransform
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardedProductionType>.Deserialize(stream);

        public static ForwardedProductionType Deserialize(System.Xml.XmlElement xmlElement,
            System.Boolean doTransform = true, System.String version = null) =>
            doTransform
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardedProductionType>.Deserialize(xmlElement);

        public static ForwardedProductionType DeserializeFromString(System.String data, System.Boolean isBase64 = false,
            System.Boolean doTransform = true, System.String version = null) =>
            doTransform
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardedProductionType>.DeserializeFromString(data, isBase64);

        internal static ForwardedProductionType DeserializeAndTransformFunction(System.IO.Stream stream,
            System.String version)
        {
            version ??= Serializer.GetVersion(stream);
            return version == "2.1"
                ? BaseSerializer<ForwardedProductionType>.Deserialize(stream)
                : Common.ForwardedProductionType.Deserialize(stream, version).To();
        }
    }
}
