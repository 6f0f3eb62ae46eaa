using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using S = EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("HarvestingQualityControl", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public partial class HarvestingQualityControlType : Serializer<HarvestingQualityControlType>, S.IMessageDocumentType, S.ISerializeableMessageDocumentType, IHarvestingQualityControlType, IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {
                IMessageCategoryType S.IMessageDocumentType.messageType { get => Transform.To(this.messageType); set => this.messageType = Transform.To(value); }

        public static HarvestingQualityControlType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform
            ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(path);
        public static HarvestingQualityControlType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform
            ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(data);
        public static HarvestingQualityControlType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) =>
            doTransform
            ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(stream);
        public static HarvestingQualityControlType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform
            ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(xmlElement);
        public static HarvestingQualityControlType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform
            ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.DeserializeFromString(data, isBase64);

        internal static HarvestingQualityControlType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version = version ?? Serializer.GetVersion(stream);
            
            return version == "3.5"
                ? BaseSerializer<HarvestingQualityControlType>.Deserialize(stream)
                : Transform.To(global::EvdaNix.Schema.StanForD.StanForD2010.Common.HarvestingQualityControlType.Deserialize(stream, version))
                ;
        }

        IMessageHeaderType IHarvestingQualityControlType.HarvestingQualityControlHeader { get => HarvestingQualityControlHeader; set => HarvestingQualityControlHeader = value as MessageHeaderType; }
        IMachineHarvestingQualityControlType[] IHarvestingQualityControlType.Machine { get => Machine; set => Machine = value as MachineHarvestingQualityControlType[]; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<string> hprFiles) => V3p6.HarvestingQualityControlType.Merge(hprFiles).Select(x => StanForD2010.Transform.ToV3p5((global::EvdaNix.Schema.StanForD.StanForD2010.IHarvestingQualityControlType)x));
        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<System.IO.Stream> streams) => V3p6.HarvestingQualityControlType.Merge(streams).Select(x => StanForD2010.Transform.ToV3p5((global::EvdaNix.Schema.StanForD.StanForD2010.IHarvestingQualityControlType)x));
        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<byte[]> bytes) => V3p6.HarvestingQualityControlType.Merge(bytes).Select(x => StanForD2010.Transform.ToV3p5((global::EvdaNix.Schema.StanForD.StanForD2010.IHarvestingQualityControlType)x));
        public static System.Collections.Generic.IEnumerable<HarvestingQualityControlType> Merge(System.Collections.Generic.IEnumerable<IHarvestingQualityControlType> hprs) => V3p6.HarvestingQualityControlType.Merge(hprs).Select(x => StanForD2010.Transform.ToV3p5((global::EvdaNix.Schema.StanForD.StanForD2010.IHarvestingQualityControlType)x));
        [XmlAttribute(AttributeName = "schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 HarvestingQualityControl_V3p5.xsd";

        private MessageHeaderType harvestingQualityControlHeaderField;

        private MachineHarvestingQualityControlType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private string versionField = "3.5";

        private System.DateTime versionDateField = new System.DateTime(2019, 2, 7);

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        /// <remarks/>
        public HarvestingQualityControlType()
        {
            this.messageTypeField = MessageCategoryType.hqc;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType HarvestingQualityControlHeader
        {
            get
            {
                return this.harvestingQualityControlHeaderField;
            }
            set
            {
                this.harvestingQualityControlHeaderField = value;
                this.RaisePropertyChanged("HarvestingQualityControlHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineHarvestingQualityControlType[] Machine
        {
            get
            {
                return this.machineField;
            }
            set
            {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType
        {
            get
            {
                return this.messageTypeField;
            }
            set
            {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                RaisePropertyChanged("areaUnit");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                RaisePropertyChanged("diameterUnit");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                RaisePropertyChanged("lengthUnit");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                RaisePropertyChanged("volumeUnit");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                RaisePropertyChanged("weightUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get
            {
                return this.versionField;
            }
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
            get
            {
                return this.versionDateField;
            }
            set
            {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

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
