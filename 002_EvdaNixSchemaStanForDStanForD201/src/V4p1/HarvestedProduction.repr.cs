namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("HarvestedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public partial class HarvestedProductionType : Serializer<HarvestedProductionType>, IHarvestedProductionType, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType harvestedProductionHeaderField;
        
        private MachineHarvestedProductionType[] machineField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private CoordinateReferenceSystemType coordinateReferenceSystemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 HarvestedProduction_V4p1.xsd";

        private string versionField = "4.1";
        private System.DateTime versionDateField = new System.DateTime(2025, 2, 5);

        public HarvestedProductionType() {
            this.messageTypeField = MessageCategoryType.hpr;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType HarvestedProductionHeader {
            get {
                return this.harvestedProductionHeaderField;
            }
            set {
                this.harvestedProductionHeaderField = value;
                this.RaisePropertyChanged("HarvestedProductionHeader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineHarvestedProductionType[] Machine {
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IMessageCategoryType IMessageDocumentType.messageType { 
            get => Transform.To(messageType); 
            set => messageType = Transform.To(value);
        }

        public static HarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(path);

        public static HarvestedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(data);

        public static HarvestedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(stream);

        public static HarvestedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(xmlElement);

        public static HarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<HarvestedProductionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.DeserializeFromString(data, isBase64);

        internal static HarvestedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version = version ?? Serializer.GetVersion(stream);
            return version switch {
                "4.1" => BaseSerializer<HarvestedProductionType>.Deserialize(stream),
                _ => Transform.To(Common.HarvestedProductionType.Deserialize(stream, version))
            };
        }
        IMessageHeaderType IHarvestedProductionType.HarvestedProductionHeader { 
            get => HarvestedProductionHeader; 
            set => HarvestedProductionHeader = value as MessageHeaderType;
        }
        IMachineHarvestedProductionType[] IHarvestedProductionType.Machine { 
            get => Machine;
            set => Machine = value as MachineHarvestedProductionType[];
        }

        IExtensionType IHasExtension.Extension { 
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<string> hprFiles) => MergedHpr.Merge(hprFiles, x => Deserialize(x));

        public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<System.IO.Stream> streams) => MergedHpr.Merge(streams, x => Deserialize(x));

        public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<byte[]> bytes) => MergedHpr.Merge(bytes, x => Deserialize(x));

        public static System.Collections.Generic.IEnumerable<HarvestedProductionType> Merge(System.Collections.Generic.IEnumerable<IHarvestedProductionType> hprs) => MergedHpr.Merge(hprs, x => x.ToV4p1());
    }
}
