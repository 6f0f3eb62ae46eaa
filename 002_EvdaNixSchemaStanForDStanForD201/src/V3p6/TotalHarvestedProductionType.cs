namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("TotalHarvestedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class TotalHarvestedProductionType : Schema.StanForD.StanForD2010.Serializer<TotalHarvestedProductionType>, Schema.StanForD.StanForD2010.IMessageDocumentType, Schema.StanForD.StanForD2010.ISerializeableMessageDocumentType, ITotalHarvestedProductionType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        Schema.StanForD.StanForD2010.IMessageCategoryType Schema.StanForD.StanForD2010.IMessageDocumentType.messageType {
            get => Transform.To(this.messageType);
            set => this.messageType = Transform.To(value);
        }
        
        public static new TotalHarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(path, version, DeserializeAndTransformFunction) : Schema.StanForD.StanForD2010.BaseSerializer<TotalHarvestedProductionType>.Deserialize(path);

        public static new TotalHarvestedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(data, version, DeserializeAndTransformFunction) : Schema.StanForD.StanForD2010.BaseSerializer<TotalHarvestedProductionType>.Deserialize(data);

        public static new TotalHarvestedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(stream, version, DeserializeAndTransformFunction) : Schema.StanForD.StanForD2010.BaseSerializer<TotalHarvestedProductionType>.Deserialize(stream);
        
        public static new TotalHarvestedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(xmlElement, version, DeserializeAndTransformFunction) : Schema.StanForD.StanForD2010.BaseSerializer<TotalHarvestedProductionType>.Deserialize(xmlElement);

        public static new TotalHarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<TotalHarvestedProductionType>(data, isBase64, version, DeserializeAndTransformFunction) : Schema.StanForD.StanForD2010.BaseSerializer<TotalHarvestedProductionType>.DeserializeFromString(data, isBase64);

        internal static TotalHarvestedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            #pragma warning disable CS8073
            version ??= Serializer.GetVersion(stream);
            #pragma warning restore CS8073
            return version switch {
                "3.6" => Schema.StanForD.StanForD2010.BaseSerializer<TotalHarvestedProductionType>.Deserialize(stream),
                _ => Transform.To(Schema.StanForD.StanForD2010.Common.TotalHarvestedProductionType.Deserialize(stream, version: version))
            };
        }

        Schema.StanForD.StanForD2010.IMessageHeaderType ITotalHarvestedProductionType.TotalHarvestedProductionHeader { get => this.TotalHarvestedProductionHeader; set => this.TotalHarvestedProductionHeader = value as MessageHeaderType; }
        
        Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType[] ITotalHarvestedProductionType.Machine { get => this.Machine; set => this.Machine = value as MachineTotalHarvestedProductionType[]; }
        
        Schema.StanForD.StanForD2010.IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 TotalHarvestedProduction_V3p6.xsd";

        private MessageHeaderType totalHarvestedProductionHeaderField;
        
        private MachineTotalHarvestedProductionType[] machineField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField = "3.6";
        
        private System.DateTime versionDateField = new System.DateTime(2020, 2, 7);

        public TotalHarvestedProductionType() {
            this.messageTypeField = MessageCategoryType.thp;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType TotalHarvestedProductionHeader {
            get => this.totalHarvestedProductionHeaderField;
            set {
                this.totalHarvestedProductionHeaderField = value;
                this.RaisePropertyChanged("TotalHarvestedProductionHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineTotalHarvestedProductionType[] Machine {
            get => this.machineField;
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension {
            get => this.extensionField;
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType {
            get => this.messageTypeField;
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit {
            get => this.areaUnitField;
            set {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit {
            get => this.diameterUnitField;
            set {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit {
            get => this.lengthUnitField;
            set {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit {
            get => this.volumeUnitField;
            set {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit {
            get => this.weightUnitField;
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get => this.versionField;
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate {
            get => this.versionDateField;
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        #region INotifyPropertyChanged // interface ////////////////////////
        #pragma warning disable CS8612
        /// <summary>interface System.ComponentModel.INotifyPropertyChanged </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #pragma warning restore
        #endregion
    }
}
