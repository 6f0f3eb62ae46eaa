using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    [XmlRoot("HarvestingQualityControl", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class HarvestingQualityControlType : Serializer<HarvestingQualityControlType>, IMessageDocumentType, ISerializeableMessageDocumentType, IHarvestingQualityControlType, IHasExtension, INotifyPropertyChanged
    {

        IMessageCategoryType IMessageDocumentType.messageType {
          get => Transform.To(messageType);
          set => messageType = Transform.To(value);
        }

        private MessageHeaderType harvestingQualityControlHeaderField;

        private MachineHarvestingQualityControlType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        [XmlAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 HarvestingQualityControl_V2p1.xsd";

        private string versionField = "2.1";

        private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);

        public HarvestingQualityControlType()
        {
            this.messageTypeField = MessageCategoryType.hqc;
        }

        [XmlElement(Order=0)]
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

        [XmlElement("Machine", Order=1)]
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

        [XmlElement(Order=2)]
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

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlAttribute(DataType="date")]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }







        EvdaNix.Schema.StanForD.StanForD2010.IMessageHeaderType IHarvestingQualityControlType.HarvestingQualityControlHeader {
          get => HarvestingQualityControlHeader;
          set => HarvestingQualityControlHeader = value as MessageHeaderType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType[] IHarvestingQualityControlType.Machine {
          get => Machine;
          set => Machine = value as MachineHarvestingQualityControlType[];
        }

        IExtensionType IHasExtension.Extension {
          get => Extension;
          set => Extension = value as ExtensionType;
        }

        public static HarvestingQualityControlType Deserialize(
          string path,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(path, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(path);

        public static HarvestingQualityControlType Deserialize(
          byte[] data,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(data, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(data);

        public static HarvestingQualityControlType Deserialize(
          Stream stream,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(stream, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(stream);

        public static HarvestingQualityControlType Deserialize(
          XmlElement xmlElement,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(xmlElement, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(xmlElement);

        public static HarvestingQualityControlType DeserializeFromString(
          string data,
          bool isBase64 = false,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.DeserializeFromString<HarvestingQualityControlType>(data, isBase64, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.DeserializeFromString(data, isBase64);

        internal static HarvestingQualityControlType DeserializeAndTransformFunction(
          Stream stream,
          string version)
        {
            version = version ?? Serializer.GetVersion(stream);
            return version == "2.1" ? BaseSerializer<HarvestingQualityControlType>.Deserialize(stream) : Transform.To(Common.HarvestingQualityControlType.Deserialize(stream, version));
        }

        public static IEnumerable<HarvestingQualityControlType> Merge(
          IEnumerable<string> hprFiles) =>
          V3p6.HarvestingQualityControlType.Merge(hprFiles)
            .Select(x => x.ToV2p1());

        public static IEnumerable<HarvestingQualityControlType> Merge(
          IEnumerable<Stream> streams) =>
          V3p6.HarvestingQualityControlType.Merge(streams)
            .Select(x => x.ToV2p1());

        public static IEnumerable<HarvestingQualityControlType> Merge(
          IEnumerable<byte[]> bytes) =>
          V3p6.HarvestingQualityControlType.Merge(bytes)
            .Select(x => x.ToV2p1());

        public static IEnumerable<HarvestingQualityControlType> Merge(
          IEnumerable<IHarvestingQualityControlType> hprs) =>
          V3p6.HarvestingQualityControlType.Merge(hprs)
            .Select(x => x.ToV2p1());
    }
}
