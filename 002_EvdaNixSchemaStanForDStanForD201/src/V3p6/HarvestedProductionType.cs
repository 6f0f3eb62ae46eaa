using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.Common;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
#pragma warning disable 1591
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("HarvestedProduction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class HarvestedProductionType : Serializer<HarvestedProductionType>, IHarvestedProductionType, System.ComponentModel.INotifyPropertyChanged
    {
        private MessageHeaderType harvestedProductionHeaderField;

        private MachineHarvestedProductionType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 HarvestedProduction_V3p6.xsd";

        private string versionField = "3.6";

        private System.DateTime versionDateField = new System.DateTime(2020, 2, 7);

        public HarvestedProductionType()
        {
            messageTypeField = MessageCategoryType.hpr;
        }

        #region Explicit implementation

        IMessageCategoryType IMessageDocumentType.messageType
        {
            get => this.messageType.To();
            set => this.messageType = value.To();
        }

        public static HarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(path);
        }

        public static HarvestedProductionType Deserialize(Byte[] data, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(data);
        }

        public static HarvestedProductionType Deserialize(Stream stream, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(stream);
        }

        public static HarvestedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.Deserialize(xmlElement);
        }

        public static HarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<HarvestedProductionType>.DeserializeFromString(data, isBase64);
        }

        internal static HarvestedProductionType DeserializeAndTransformFunction(Stream stream, string version)
        {
            if (version == null) version = Serializer.GetVersion(stream);
            return version == "3.6" ? BaseSerializer<HarvestedProductionType>.Deserialize(stream) : Transform.To(Common.HarvestedProductionType.Deserialize(stream, version));
        }

        IMessageHeaderType IHarvestedProductionType.HarvestedProductionHeader
        {
            get => HarvestedProductionHeader;
            set => HarvestedProductionHeader = value as MessageHeaderType;
        }

        IMachineHarvestedProductionType[] IHarvestedProductionType.Machine
        {
            get => Machine;
            set => Machine = value as MachineHarvestedProductionType[];
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        #endregion

        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<string> hprFiles) =>
            MergedHpr.Merge(hprFiles, (x => Deserialize(x)));

        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<Stream> streams) =>
            MergedHpr.Merge(streams, (x => Deserialize(x)));

        /// <summary>
        /// Merge multiple HPR.
        /// </summary>
        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<Byte[]> bytes) =>
            MergedHpr.Merge(bytes, (x => Deserialize(x)));

        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<IHarvestedProductionType> hprs) =>
            MergedHpr.Merge(hprs, (x => StanForD2010.Transform.ToV3p6(x)));

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType HarvestedProductionHeader
        {
            get
            {
                return this.harvestedProductionHeaderField;
            }
            set
            {
                this.harvestedProductionHeaderField = value;
                this.RaisePropertyChanged("HarvestedProductionHeader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Machine", Order = 1)]
        public MachineHarvestedProductionType[] Machine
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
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
