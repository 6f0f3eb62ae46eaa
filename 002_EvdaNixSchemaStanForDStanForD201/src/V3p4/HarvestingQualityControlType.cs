namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System;
    using System.Xml.Serialization;
    using RawSerializer = BaseSerializer<HarvestingQualityControlType>;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("HarvestingQualityControl", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class HarvestingQualityControlType : Serializer<HarvestingQualityControlType>, IMessageDocumentType, ISerializeableMessageDocumentType, IHarvestingQualityControlType, IHasExtension, System.ComponentModel.INotifyPropertyChanged{
        
        private MessageHeaderType harvestingQualityControlHeaderField;
        
        private MachineHarvestingQualityControlType[] machineField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;

        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 HarvestingQualityControl_V3p4.xsd";

        IMessageCategoryType IMessageDocumentType.messageType {
            get {
                return Transform.To(this.messageType);
            }
            set {
                this.messageType = Transform.To(value);
            }
        }

        public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.HarvestingQualityControlType Deserialize(string path, bool doTransform = true, string version = default(string))
        {
            if (doTransform)
            {
                return StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction);
            }
            else
            {
                return RawSerializer.Deserialize(path);
            }
        }
  
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.HarvestingQualityControlType Deserialize(byte[] data, bool doTransform = true, string version = default(string))
        {
            if (doTransform)
            {
                return StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction);
            }
            else
            {
                return RawSerializer.Deserialize(data);
            }
        }

        public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.HarvestingQualityControlType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = default(string))
        {
            if (doTransform)
            {
                return StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction);
            }
            else
            {
                return RawSerializer.Deserialize(stream);
            }
        }

        public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.HarvestingQualityControlType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = default(string))
        {
            if (doTransform)
            {
                return StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction);
            }
            else
            {
                return RawSerializer.Deserialize(xmlElement);
            }
        }

        public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.HarvestingQualityControlType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = default(string))
        {
            if (doTransform)
            {
                return StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction);
            }
            else
            {
                return RawSerializer.DeserializeFromString(data, isBase64);
            }
        }

        internal static HarvestingQualityControlType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version = version ?? Serializer.GetVersion(stream);

            if (version == "3.4")
            {
                return RawSerializer.Deserialize(stream);
            }
            else
            {
                return Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.HarvestingQualityControlType.Deserialize(stream, version));
            }
        }

        StanForD2010.IMessageHeaderType IHarvestingQualityControlType.HarvestingQualityControlHeader
        {
            get
            {
                return this.HarvestingQualityControlHeader;
            }
            set
            {
                this.HarvestingQualityControlHeader = value as MessageHeaderType;
            }
        }

        StanForD2010.IMachineHarvestingQualityControlType[] IHarvestingQualityControlType.Machine
        {
            get
            {
                return this.Machine;
            }
            set
            {
                this.Machine = value as MachineHarvestingQualityControlType[];
            }
        }

        IExtensionType IHasExtension.Extension
        {
            get
            {
                return this.Extension;
            }
            set
            {
                this.Extension = value as ExtensionType;
            }
        }

        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<string> hprFiles)
        {
            return System.Linq.Enumerable.Select(V3p6.HarvestingQualityControlType.Merge(hprFiles), x => StanForD2010.Transform.ToV3p4(x));
        }

        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<System.IO.Stream> streams)
        {
            return System.Linq.Enumerable.Select(V3p6.HarvestingQualityControlType.Merge(streams), x => StanForD2010.Transform.ToV3p4(x));
        }

        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<byte[]> bytes)
        {
            return System.Linq.Enumerable.Select(V3p6.HarvestingQualityControlType.Merge(bytes), x => StanForD2010.Transform.ToV3p4(x));
        }

        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<IHarvestingQualityControlType> hprs)
        {
            return System.Linq.Enumerable.Select(V3p6.HarvestingQualityControlType.Merge(hprs), x => StanForD2010.Transform.ToV3p4(x));
        }

        private string versionField = "3.4";

        private System.DateTime versionDateField = new System.DateTime(2018, 2, 6);

        public HarvestingQualityControlType() {
            this.messageTypeField = MessageCategoryType.hqc;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType HarvestingQualityControlHeader {
            get {
                return this.harvestingQualityControlHeaderField;
            }
            set {
                this.harvestingQualityControlHeaderField = value;
                RaisePropertyChanged("HarvestingQualityControlHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineHarvestingQualityControlType[] Machine {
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
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
