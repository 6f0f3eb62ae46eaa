namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvdaNix.Schema.StanForD.StanForD2010.Common;
    using static EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("HarvestingQualityControl", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class HarvestingQualityControlType : Serializer<HarvestingQualityControlType>, System.ComponentModel.INotifyPropertyChanged, IMessageDocumentType, ISerializeableMessageDocumentType, IHarvestingQualityControlType, IHasExtension
    {
        private MessageHeaderType harvestingQualityControlHeaderField;

        private MachineHarvestingQualityControlType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 HarvestingQualityControl_V3p3.xsd";

        private string versionField = "3.3";

        private System.DateTime versionDateField = new System.DateTime(2017, 2, 6);

        /// <remarks/>
        public HarvestingQualityControlType()
        {
            this.messageTypeField = MessageCategoryType.hqc;
        }
        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(messageType); set => messageType = Transform.To(value); }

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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit
        {
            get
            {
                return this.areaUnitField;
            }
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
            get
            {
                return this.diameterUnitField;
            }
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
            get
            {
                return this.lengthUnitField;
            }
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
            get
            {
                return this.volumeUnitField;
            }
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
            get
            {
                return this.weightUnitField;
            }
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

        public static HarvestingQualityControlType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestingQualityControlType>.Deserialize(path);
        public static HarvestingQualityControlType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestingQualityControlType>.Deserialize(data);
        public static HarvestingQualityControlType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestingQualityControlType>.Deserialize(stream);
        public static HarvestingQualityControlType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestingQualityControlType>.Deserialize(xmlElement);
        public static HarvestingQualityControlType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<HarvestingQualityControlType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestingQualityControlType>.DeserializeFromString(data, isBase64);

        internal new static HarvestingQualityControlType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version = version ?? Serializer.GetVersion(stream);
            return version == "3.3" ? BaseSerializer<HarvestingQualityControlType>.Deserialize(stream) : Transform.To(Common.HarvestingQualityControlType.Deserialize(stream, version));
        }
        IMessageHeaderType IHarvestingQualityControlType.HarvestingQualityControlHeader { get => HarvestingQualityControlHeader; set => HarvestingQualityControlHeader = value as MessageHeaderType; }
        StanForD2010.IMachineHarvestingQualityControlType[] IHarvestingQualityControlType.Machine { get => Machine; set => Machine = value as MachineHarvestingQualityControlType[]; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        public static IEnumerable<HarvestingQualityControlType> Merge(IEnumerable<string> hprFiles) => V3p6.HarvestingQualityControlType.Merge(hprFiles).Select(x => StanForD2010.Transform.ToV3p3((IHarvestingQualityControlType)x));

        public static IEnumerable<HarvestingQualityControlType> Merge(IEnumerable<System.IO.Stream> streams) => V3p6.HarvestingQualityControlType.Merge(streams).Select(x => StanForD2010.Transform.ToV3p3((IHarvestingQualityControlType)x));

        public static IEnumerable<HarvestingQualityControlType> Merge(IEnumerable<byte[]> bytes) => V3p6.HarvestingQualityControlType.Merge(bytes).Select(x => StanForD2010.Transform.ToV3p3((IHarvestingQualityControlType)x));

        public static IEnumerable<HarvestingQualityControlType> Merge(IEnumerable<IHarvestingQualityControlType> hprs) => V3p6.HarvestingQualityControlType.Merge(hprs).Select(x => StanForD2010.Transform.ToV3p3((IHarvestingQualityControlType)x));

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
