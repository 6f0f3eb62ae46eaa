using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.Common;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [XmlRoot("TotalHarvestedProduction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class TotalHarvestedProductionType : Serializer<TotalHarvestedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, ITotalHarvestedProductionType, IHasExtension, INotifyPropertyChanged
    {
        private MessageHeaderType totalHarvestedProductionHeaderField;
        private MachineTotalHarvestedProductionType[] machineField;
        private ExtensionType extensionField;
        private MessageCategoryType messageTypeField;
        private AreaUnitType areaUnitField;
        private DiameterUnitType diameterUnitField;
        private LengthUnitType lengthUnitField;
        private VolumeUnitType volumeUnitField;
        private WeightUnitType weightUnitField;
        IMessageCategoryType IMessageDocumentType.messageType { get => messageType.To(); set => messageType = value.To(); }

        public static TotalHarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.Deserialize(path);
        }

        public static TotalHarvestedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.Deserialize(data);
        }

        public static TotalHarvestedProductionType Deserialize(Stream stream, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.Deserialize(stream);
        }

        public static TotalHarvestedProductionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.Deserialize(xmlElement);
        }

        public static TotalHarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<TotalHarvestedProductionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.DeserializeFromString(data, isBase64);
        }

        internal static TotalHarvestedProductionType DeserializeAndTransformFunction(Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return version switch {
                // ReSharper disable once StringLiteralTypo
                "3.1" => BaseSerializer<TotalHarvestedProductionType>.Deserialize(stream),
                _ => Common.TotalHarvestedProductionType.Deserialize(stream, version).To()
            };
        }

        IMessageHeaderType ITotalHarvestedProductionType.TotalHarvestedProductionHeader
        {
            get => TotalHarvestedProductionHeader;
            set => TotalHarvestedProductionHeader = value as MessageHeaderType;
        }

        IMachineTotalHarvestedProductionType[] ITotalHarvestedProductionType.Machine
        {
            get => Machine;
            set => Machine = value as MachineTotalHarvestedProductionType[];
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 TotalHarvestedProduction_V3p1.xsd";

        private string versionField = "3.1";
        private DateTime versionDateField = new(2015, 02, 06);

        public TotalHarvestedProductionType()
        {
            this.messageTypeField = MessageCategoryType.thp;
        }


        [XmlElement(Order = 0)]
        public MessageHeaderType TotalHarvestedProductionHeader
        {
            get => totalHarvestedProductionHeaderField;
            set
            {
                totalHarvestedProductionHeaderField = value;
                RaisePropertyChanged("TotalHarvestedProductionHeader");
            }
        }

        [XmlElement("Machine", Order = 1)]
        public MachineTotalHarvestedProductionType[] Machine
        {
            get => machineField;
            set
            {
                machineField = value;
                RaisePropertyChanged("Machine");
            }
        }

        [XmlElement(Order = 2)]
        public ExtensionType Extension
        {
            get => extensionField;
            set
            {
                extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }

        [XmlAttribute]
        public MessageCategoryType messageType
        {
            get => messageTypeField;
            set
            {
                messageTypeField = value;
                RaisePropertyChanged("messageType");
            }
        }

        [XmlAttribute]
        public AreaUnitType areaUnit
        {
            get => areaUnitField;
            set
            {
                areaUnitField = value;
                RaisePropertyChanged("areaUnit");
            }
        }

        [XmlAttribute]
        public DiameterUnitType diameterUnit
        {
            get => diameterUnitField;
            set
            {
                diameterUnitField = value;
                RaisePropertyChanged("diameterUnit");
            }
        }

        [XmlAttribute]
        public LengthUnitType lengthUnit
        {
            get => lengthUnitField;
            set
            {
                lengthUnitField = value;
                RaisePropertyChanged("lengthUnit");
            }
        }

        [XmlAttribute]
        public VolumeUnitType volumeUnit
        {
            get => volumeUnitField;
            set
            {
                volumeUnitField = value;
                RaisePropertyChanged("volumeUnit");
            }
        }

        [XmlAttribute]
        public WeightUnitType weightUnit
        {
            get => weightUnitField;
            set
            {
                weightUnitField = value;
                RaisePropertyChanged("weightUnit");
            }
        }

        [XmlAttribute]
        public string version
        {
            get => versionField;
            set
            {
                versionField = value;
                RaisePropertyChanged("version");
            }
        }

        [XmlAttribute(DataType = "date")]
        public DateTime versionDate
        {
            get => versionDateField;
            set
            {
                versionDateField = value;
                RaisePropertyChanged("versionDate");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
