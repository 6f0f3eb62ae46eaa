using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("HarvestedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HarvestedProductionType : Serializer<HarvestedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, IHarvestedProductionType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        private MessageHeaderType harvestedProductionHeaderField;
        
        private MachineHarvestedProductionType[] machineField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 HarvestedProduction_V3p1.xsd";
        
        private string versionField = "3.1";
        private System.DateTime versionDateField = new System.DateTime(2015, 2, 6);

        public HarvestedProductionType() {
            this.messageTypeField = MessageCategoryType.hpr;
        }

        IMessageCategoryType IMessageDocumentType.messageType {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }

        public static HarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(path);
        }
        public static HarvestedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(data);
        }
        public static HarvestedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(stream);
        }
        public static HarvestedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(xmlElement);
        }

        public static HarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.DeserializeFromString(data, isBase64);
        }
        
        internal static HarvestedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            if(version == null) version = GetVersion(stream);

            return version == "3.1" ?
                BaseSerializer<HarvestedProductionType>.Deserialize(stream) :
                Transform.To(Common.HarvestedProductionType.Deserialize(stream, version));
        }

        IMessageHeaderType StanForD2010.IHarvestedProductionType.HarvestedProductionHeader {
            get => HarvestedProductionHeader;
            set => HarvestedProductionHeader = value as MessageHeaderType;
        }

        StanForD2010.IMachineHarvestedProductionType[] StanForD2010.IHarvestedProductionType.Machine {
            get => Machine;
            set => Machine = value as MachineHarvestedProductionType[];
        }

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<string> hprFiles) 
            => Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType.Merge(hprFiles).Select(x => Schema.StanForD.StanForD2010.Transform.ToV3p1((IHarvestedProductionType)x));
        public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<System.IO.Stream> streams)
            => Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType.Merge(streams).Select(x => Schema.StanForD.StanForD2010.Transform.ToV3p1((IHarvestedProductionType)x));
        public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<byte[]> bytes)
            => Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType.Merge(bytes).Select(x => Schema.StanForD.StanForD2010.Transform.ToV3p1((IHarvestedProductionType)x));
        public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<IHarvestedProductionType> hprs)
            => Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType.Merge(hprs).Select(x => Schema.StanForD.StanForD2010.Transform.ToV3p1((IHarvestedProductionType)x));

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
