using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    [XmlRoot("TotalHarvestedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class TotalHarvestedProductionType : Serializer<TotalHarvestedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, ITotalHarvestedProductionType, IHasExtension, INotifyPropertyChanged {
        [XmlAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 TotalHarvestedProduction_V3p2.xsd";
        
        private MessageHeaderType totalHarvestedProductionHeaderField;
        
        private MachineTotalHarvestedProductionType[] machineField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField = "3.2";
        
        private DateTime versionDateField = new DateTime(2016, 2, 4);

        public TotalHarvestedProductionType() {
            this.messageTypeField = MessageCategoryType.thp;
        }
        
        [XmlElement(Order=0)]
        public MessageHeaderType TotalHarvestedProductionHeader {
            get {
                return this.totalHarvestedProductionHeaderField;
            }
            set {
                this.totalHarvestedProductionHeaderField = value;
                this.RaisePropertyChanged("TotalHarvestedProductionHeader");
            }
        }
        
        [XmlElement("Machine", Order=1)]
        public MachineTotalHarvestedProductionType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        
        [XmlElement(Order=2)]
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
        
        [XmlAttribute(DataType="date")]
        public DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }
        
        public static TotalHarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null) 
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(path, version, DeserializeAndTransformFunction) : Serializer<TotalHarvestedProductionType>.Deserialize(path);
        public static TotalHarvestedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(data, version, DeserializeAndTransformFunction) : Serializer<TotalHarvestedProductionType>.Deserialize(data);
        public static TotalHarvestedProductionType Deserialize(Stream stream, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(stream, version, DeserializeAndTransformFunction) : Serializer<TotalHarvestedProductionType>.Deserialize(stream);
        public static TotalHarvestedProductionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) 
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(xmlElement, version, DeserializeAndTransformFunction) : Serializer<TotalHarvestedProductionType>.Deserialize(xmlElement);
        public static TotalHarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<TotalHarvestedProductionType>(data, isBase64, version, DeserializeAndTransformFunction) : Serializer<TotalHarvestedProductionType>.DeserializeFromString(data, isBase64);
        internal static TotalHarvestedProductionType DeserializeAndTransformFunction(Stream stream, string version) {
            version = version ?? GetVersion(stream);
            switch (version) {
                case "3.2":
                    return Serializer<TotalHarvestedProductionType>.Deserialize(stream);
                default:
                    return (TotalHarvestedProductionType)Transform.To(StanForD2010.Common.TotalHarvestedProductionType.Deserialize(stream, version));
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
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

        IMessageHeaderType ITotalHarvestedProductionType.TotalHarvestedProductionHeader {
            get {
                return this.TotalHarvestedProductionHeader;
            }
            set {
                this.TotalHarvestedProductionHeader = value as MessageHeaderType;
            }
        }

        IMachineTotalHarvestedProductionType[] ITotalHarvestedProductionType.Machine {
            get {
                return this.Machine;
            }
            set {
                this.Machine = value as MachineTotalHarvestedProductionType[];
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
